/*
 * Builds the signature files for a container entry from a document's attached signatures.
 * UseSpecifiedSignatureProcessor gets those file names from an injected ISignFilenameProvider. As
 * a side effect, it replaces the container document's main image with the document's own Image
 * bytes, keeping the old name and encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Формирует список подписей документа для контейнера
    /// </summary>
    internal interface ISignProcessor
    {
        IList<IFileData> Sign(IContainerDocument containerDocument, IDocument document);
    }

    /// <summary>
    /// Логика формирования списка подписей документа для контейнера
    /// </summary>
    internal class UseSpecifiedSignatureProcessor : ISignProcessor
    {
        private readonly ISignFilenameProvider _filenameProvider;

        internal UseSpecifiedSignatureProcessor(ISignFilenameProvider filenameProvider)
        {
            _filenameProvider = filenameProvider;
        }

        public IList<IFileData> Sign(IContainerDocument containerDocument, IDocument document)
        {
            // Throws when no signature was added, so callers must attach signatures before
            // building the container.
            if (!document.Signatures.Any())
            {
                throw new InvalidOperationException("Отсутствует подпись документа. См раздел документации \"Подпись документов в контейнере\"");
            }

            var result = new List<IFileData>();

            FileData fileData = null;
            // MainImage is overwritten every time. If either the container's MainImage or
            // document.Image is null, it becomes null.
            if (containerDocument.MainImage != null && document.Image != null)
            {
                fileData = new FileData
                {
                    Encoding = containerDocument.MainImage.Encoding,
                    Name = containerDocument.MainImage.Name,
                    Image = document.Image
                };
            }
            containerDocument.MainImage = fileData;

            // One file is produced per signature, in order. With the default provider, each gets
            // its own random .p7s name.
            foreach (var signature in document.Signatures)
            {
                var file = new FileData
                {
                    Name = _filenameProvider.GetSignFilename(document),
                    Image = signature
                };

                result.Add(file);
            }

            return result;
        }
    }
}
