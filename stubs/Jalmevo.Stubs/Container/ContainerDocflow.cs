// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): one docflow of a transport
// container with its documents.
using System;
using System.Collections.Generic;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.TTC.Container
{
    public class ContainerDocflow
    {
        public ContainerDocflow()
        {
            Documents = new List<IContainerDocument>();
        }

        /// <summary>Идентификатор документооборота; null у нового.</summary>
        public Guid? Id { get; set; }

        public IList<IContainerDocument> Documents { get; private set; }
    }
}
