// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): a plain holder of one document of
// a transport container. The identifiers fall back to those of the card when they are not set.
using System;
using System.Collections.Generic;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.TTC.Container
{
    public class ContainerDocument : IContainerDocument
    {
        private string _externalIdentifier;
        private Guid? _internalId;

        public ContainerDocument()
        {
            MainImageSignatures = new List<IFileData>();
        }

        public Card Card { get; set; }

        public IFileData MainImage { get; set; }

        public IFileData DataImage { get; set; }

        public IList<IFileData> MainImageSignatures { get; set; }

        public string TransactionCode { get; set; }

        public string ExternalIdentifier
        {
            get
            {
                if (_externalIdentifier != null || Card == null || Card.Identifiers == null)
                    return _externalIdentifier;
                return Card.Identifiers.ExternalIdentifier;
            }
            set { _externalIdentifier = value; }
        }

        public Guid? InternalId
        {
            get
            {
                Guid id;
                if (_internalId != null || Card == null || Card.Identifiers == null
                    || !Guid.TryParse(Card.Identifiers.InternalId, out id))
                    return _internalId;
                return id;
            }
            set { _internalId = value; }
        }
    }
}
