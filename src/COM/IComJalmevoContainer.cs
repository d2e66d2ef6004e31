/*
 * COM view of a container of documents: it loads from and writes to zip bytes, lists its service
 * documents, and carries a signing mode that can be set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComJalmevoContainer
    {
        ComListWrapper Documents { get; }

        void ImportFromZip(byte[] _fileContent);

        byte[] ExportToZip();

        IList<IServiceDocument> GetServiceDocuments();

        DocumentSignMode SignMode { get; set; }
    }
}
