// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the data a reglament command carries about one image of a package (docflow) and its signatures.
using System;

namespace Jalmevo.Api.ClientShared
{
    /// <summary>
    /// Образ документа пакета: сами данные или их хэш (для команд над хэшем).
    /// </summary>
    public class PackageImageData
    {
        public Guid PackageId { get; set; }

        public Guid PackageImageId { get; set; }

        public byte[] Image { get; set; }
    }

    /// <summary>
    /// Подпись под образом документа пакета.
    /// </summary>
    public class PackageSignatureData
    {
        public Guid PackageId { get; set; }

        public Guid PackageImageId { get; set; }

        public byte[] Signature { get; set; }
    }
}
