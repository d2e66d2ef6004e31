/*
 * Keeps a list of documents and converts it to and from a ZIP container made of docflows.
 * ImportFromZip turns the first document with a Card in each docflow into an IDocument with its
 * signatures, groups the other documents as service documents by docflow ID, then replaces the
 * current contents under a lock. ExportToZip does the reverse: it puts each document into its own
 * docflow and signs it with a processor chosen by the sign mode. GetServiceDocuments returns what
 * the last import gathered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Utils.Zip;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.Zip;
using Jalmevo.Zip.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    ///     Объект, предназначенный для создания семантических контейнеров. Содержит документы (счета-фактуры, первичные
    ///     документы или документы ветеринарного контроля) и документы, используемые для подтверждения их получения,
    ///     подписания, утверждения, доставки и др.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComJalmevoContainer))]
    public class JalmevoContainer : ComObjectSafety, IComJalmevoContainer
    {
        /// <summary>
        /// Runs once before the type is first used and assigns a ZipFacade to the static
        /// ZipWrapper.F.
        /// </summary>
        static JalmevoContainer()
        {
            ZipWrapper.F = new ZipFacade();
        }

        public JalmevoContainer()
        {
        }

        /// <summary>
        /// Hidden from COM, which reads the ComListWrapper version instead. It returns the live
        /// list, so documents added here are the ones exported.
        /// </summary>
        [ComVisible(false)]
        public List<IDocument> Documents
        {
            get
            {
                return _documents;
            }
        }

        ComListWrapper IComJalmevoContainer.Documents
        {
            get
            {
                return new ComListWrapper(Documents);
            }
        }

        private readonly List<IDocument> _documents = new List<IDocument>();
        /// <summary>
        /// Maps each docflow ID to that docflow's service documents; the whole dictionary is
        /// replaced on each import.
        /// </summary>
        private Dictionary<Guid, IList<IServiceDocument>> _serviceDocumentCollection = new Dictionary<Guid, IList<IServiceDocument>>();

        /// <summary>
        /// Метод импорта контейнера из ZIP'а
        /// </summary>
        /// <param name="fileContent">содержимое ZIP'а</param>
        public void ImportFromZip(byte[] fileContent)
        {
            // Results are built in local collections first, so if parsing or conversion throws,
            // the container keeps its previous contents.
            var resultList = new List<IDocument>();
            var resultServiceDocuments = new Dictionary<Guid, IList<IServiceDocument>>();
            //Парсинг в стандартный контейнер
            var container = Jalmevo.TTC.Container.Container.Parse(fileContent);
            //анализ контейнера
            foreach (var docflow in container.Docflows)
            {
                // The first document with a Card is the main one. A docflow without such a
                // document is skipped along with its service documents.
                var documentToConvert = docflow.Documents.FirstOrDefault(d => d.Card != null);//Документ который надо распарсить

                if (documentToConvert != null)
                {
                    var document = DocumentConverter.Convert(documentToConvert);
                    if (docflow.Id.HasValue)
                    {// Если у документа указан идентификатор документооборота, то сохраняем его.
                        document.DocFlowId = docflow.Id.ToString();
                    }
                    resultList.Add(document);

                    if (documentToConvert.MainImageSignatures != null)
                    {
                        foreach (var sign in documentToConvert.MainImageSignatures)
                        {
                            // Each signature image already in the container is attached to the
                            // converted document.
                            document.AddExistingSignature(sign.Image);

                        }
                    }
                    // Every document without a Card is treated as a service document; a null
                    // converter result is dropped.
                    var serviceDocuments = docflow.Documents.Where(d => d.Card == null).ToArray();
                    var listServiceDocuments = new List<IServiceDocument>();
                    foreach (var serviceDocument in serviceDocuments)
                    {
                        IServiceDocument item = ConverterFromIContainerDocument.ConvertServiceDocument(serviceDocument);
                        if (item != null)
                        {
                            listServiceDocuments.Add(item);
                        }
                    }
                    // Service documents are kept only for docflows with an ID, and a later docflow
                    // with the same ID replaces the earlier list.
                    if (docflow.Id != null) resultServiceDocuments[docflow.Id.Value] = listServiceDocuments;
                }
            }
            // Clearing, swapping and adding happen under one lock so two imports cannot interleave
            // their updates.
            lock (_syncObject)
            {
                _documents.Clear();
                _serviceDocumentCollection =
                    new Dictionary<Guid, IList<IServiceDocument>>(resultServiceDocuments);
                _documents.AddRange(resultList);
            }
        }

        private readonly object _syncObject = new object();

        /// <summary>
        /// Метод экспорта контейнера в ZIP
        /// </summary>
        /// <returns>Контент ZIP'а</returns>
        public byte[] ExportToZip()
        {
            // Uses the current value of the SignMode property.
            return ExportToZip(SignMode);
        }

        /// <summary>
        /// Метод экспорта контейнера в ZIP
        /// </summary>
        /// <returns>Контент ZIP'а</returns>
        public byte[] ExportToZip(DocumentSignMode signMode)
        {
            var container = new Jalmevo.TTC.Container.Container();
            foreach (var document in Documents)
            {
                var docFlow = new ContainerDocflow();
                if (document.DocFlowId != null)
                {
                    Guid guid;
                    // A DocFlowId that is not a Guid aborts the whole export with
                    // ArgumentException. A null DocFlowId produces a docflow without an ID.
                    if (!Guid.TryParse(document.DocFlowId, out guid))
                    {
                         throw new ArgumentException(string.Format("Некорректный формат идентификатора документооборота {0}. Идентификатор документооборота,должен быть Guid'om.", document.DocFlowId));
                    }
                    else
                    {
                        docFlow.Id = guid;
                    }
                }

                var containerDocument = DocumentConverter.Convert(document);
                // A sign processor is created for each document. Its signatures are attached only
                // when there is at least one and the converted document is a ContainerDocument.
                var mainSigns = SignProcessorFactory.CreateSignProcessor(signMode).Sign(containerDocument, document);
                if (mainSigns.Any() && containerDocument is ContainerDocument)
                {
                    (containerDocument as ContainerDocument).MainImageSignatures = mainSigns;
                }
                docFlow.Documents.Add(containerDocument);

                // Each document gets its own docflow, added in list order.
                container.Docflows.Add(docFlow);
            }
            return container.Export();
        }


        public IList<IServiceDocument> GetServiceDocuments()
        {
            // Flattens every per-docflow list into a new list. With no import yet, or no service
            // documents, it returns an empty list.
            if (_serviceDocumentCollection.Any()) return _serviceDocumentCollection.Values.SelectMany(v => v).ToList();
            return new List<IServiceDocument>();
        }

        public DocumentSignMode SignMode { get; set; }
    }
}
