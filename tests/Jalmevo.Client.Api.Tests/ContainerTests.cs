/*
 * Exercises JalmevoContainer from both ends. Documents built in code are exported to a zip, read
 * back with the TTC Container parser or ImportFromZip, and sent or fetched through the JalmevoApi
 * created by StandInServer. Upd builds the universal invoice most tests use, and SignedContainer
 * registers the server certificate so that export signs the main image. The tests cover signature
 * checks with SignedCms, docflow retrieval with service documents, validation on send, the mode
 * that takes a ready signature, card-less documents becoming service documents, and an EDI
 * document keeping its type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Text;
using Jalmevo.Client.Api.Entity;
using Jalmevo.TTC.Container;
using Xunit;
using K31 = Jalmevo.Client.Api.Entity.Knd1115131;

namespace Jalmevo.Client.Api.Tests
{
    public class ContainerTests : IDisposable
    {
        private const string SellerInn = "7701000001";
        private const string BuyerInn = "7702000002";

        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        /// <summary>
        /// Builds an invoice whose amounts agree: 2 units at 100 give 200, plus 40 tax gives 240,
        /// matching the document totals. The file identifier puts the buyer INN before the seller
        /// INN after the ON_NSCHFDOPPR_ prefix, and the export test checks only that prefix. The
        /// one signer is a legal entity with the seller's INN; Sender and Recipient carry the
        /// identifiers used later for the docflow.
        /// </summary>
        internal static UniversalInvoiceDocument Upd()
        {
            var document = new UniversalInvoiceDocument
            {
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor,
                FileIdentifier = "ON_NSCHFDOPPR_" + BuyerInn + "_" + SellerInn + "_20240301_1",
                Number = "101",
                Date = new DateTime(2024, 3, 1),
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Продавец",
                Sellers = new List<K31.EconomicLifeParticipiantInfo> { new K31.UlEconomicLifeParticipiantInfo { Name = "ООО Продавец", Inn = SellerInn, Kpp = "770101001" } },
                Buyers = new List<K31.EconomicLifeParticipiantInfo> { new K31.UlEconomicLifeParticipiantInfo { Name = "ООО Покупатель", Inn = BuyerInn, Kpp = "770201001" } },
                TotalAmountExcludingTaxes = 200m,
                TotalAmountIncludingTaxes = 240m,
                TotalTaxes = "40",
                Comment = "Счет за март",
                DealNumber = "Сделка-5"
            };
            document.Sender.Inn = SellerInn;
            document.Sender.Kpp = "770101001";
            document.Sender.Name.Organization = "ООО Продавец";
            document.Sender.Identifier = "2AL-SELLER";
            document.Recipient.Inn = BuyerInn;
            document.Recipient.Kpp = "770201001";
            document.Recipient.Name.Organization = "ООО Покупатель";
            document.Recipient.Identifier = "2AL-BUYER";
            document.Recipient.Agreement.Name = "Договор 1";
            document.Signers.Add(new SignerWithRights
            {
                IndividualEntrepreneur = null,
                JuristicPerson = new JuristicPersonSigner { Inn = SellerInn, OrganizationName = "ООО Продавец", JobTitle = "Директор", LastName = "Иванов", FirstName = "Иван" },
                AreaOfAuthority = AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices,
                SignerPersonStatus = SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods,
                ReasonTheAuthority = "Устав"
            });
            document.Products.Add(new K31.Product { Name = "Стол", UnitCode = "796", Quantity = 2, UnitRate = 100m, TotalAmountExcludingTaxes = 200m, TaxRate = "20", TaxAmount = "40", TotalAmountIncludingTaxes = 240m, ExciseTaxAmount = "без акциза" });
            return document;
        }

        /// <summary>
        /// Mutates the given document by registering the server certificate's thumbprint for
        /// signing. With UseSpecifiedCertificate, the signature shows up in the zip that
        /// ExportToZip produces.
        /// </summary>
        private JalmevoContainer SignedContainer(UniversalInvoiceDocument document)
        {
            document.AddCertificateForSign(_server.Certificate.Thumbprint);
            var container = new JalmevoContainer { SignMode = DocumentSignMode.UseSpecifiedCertificate };
            container.Documents.Add(document);
            return container;
        }

        [Fact]
        public void ContainerWithSignedUpdExportsAndIsSent()
        {
            var container = SignedContainer(Upd());

            // Single on both levels requires the one document to produce one docflow holding one
            // document.
            var document = Container.Parse(container.ExportToZip()).Docflows.Single().Documents.Single();

            Assert.StartsWith("ON_NSCHFDOPPR_", document.MainImage.Name);
            // The true flag makes the CMS detached, so the exported main image bytes are supplied
            // as content. CheckSignature(true) verifies the signature alone, without building a
            // certificate chain, and the signer's thumbprint must match the server certificate.
            var cms = new SignedCms(new ContentInfo(document.MainImage.Image), true);
            cms.Decode(document.MainImageSignatures.Single().Image);
            cms.CheckSignature(true);
            Assert.Equal(_server.Certificate.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);

            var api = _server.CreateApi();
            api.Send(container);

            // After one Send the server state holds exactly one docflow key, and the text returned
            // by GetDocflowsList must contain it.
            var id = _server.State.Docflows.Keys.Single();
            Assert.Contains(id.ToString(), api.GetDocflowsList());
        }

        [Fact]
        public void SentDocflowComesBackWithMainDocumentSignatureAndServiceDocument()
        {
            var api = _server.CreateApi();
            api.Send(SignedContainer(Upd()));
            var id = _server.State.Docflows.Keys.Single().ToString();

            // The returned document carries the docflow id, the parsed fields, and the raw Image
            // and Signatures, so the signature made at export can be verified again against the
            // stored image.
            var document = (UniversalInvoiceDocument)api.GetMainDocumentContainerFromDocflow(id).Documents.Single();

            Assert.Equal(id, document.DocFlowId);
            Assert.Equal("101", document.Number);
            Assert.Equal(240m, document.Products.Single().TotalAmountIncludingTaxes);
            Assert.Equal(BuyerInn, ((K31.UlEconomicLifeParticipiantInfo)document.Buyers.Single()).Inn);
            Assert.Equal("Счет за март", document.Comment);
            Assert.Equal("Сделка-5", document.DealNumber);
            var cms = new SignedCms(new ContentInfo(document.Image), true);
            cms.Decode(document.Signatures.Single());
            cms.CheckSignature(true);

            // The notice goes the other way, buyer to seller, and is attached to the existing
            // docflow by id. Reading the raw zip back must give the invoice in Documents and the
            // notice only in GetServiceDocuments.
            var notice = new CorrectionNoticeDocument { Comment = "Неверная цена" };
            notice.Sender.Identifier = "2AL-BUYER";
            notice.Recipient.Identifier = "2AL-SELLER";
            var service = new JalmevoContainer();
            service.Documents.Add(notice);
            api.SendServiceDocument(service, id);
            var read = new JalmevoContainer();
            read.ImportFromZip(api.GetDocflowRawData(id));

            Assert.Equal("101", ((UniversalInvoiceDocument)read.Documents.Single()).Number);
            Assert.Equal("Неверная цена", Assert.IsType<CorrectionNoticeDocument>(read.GetServiceDocuments().Single()).Comment);
        }

        [Fact]
        public void SendRefusesDocFlowIdThatIsNotGuidAndInvalidDocument()
        {
            var api = _server.CreateApi();
            var notGuid = SignedContainer(Upd());
            // A DocFlowId that is not a GUID is refused, and the exception message names the
            // offending value.
            notGuid.Documents[0].DocFlowId = "42";
            Assert.Contains("42", Assert.Throws<ArgumentException>(() => api.Send(notGuid)).Message);

            // Two problems at once must both appear in one ArgumentException's message, and the
            // server's docflows stay empty after both refused sends.
            var invalid = Upd();
            invalid.Buyers.Clear();
            invalid.Number = null;
            var error = Assert.Throws<ArgumentException>(() => api.Send(SignedContainer(invalid)));
            Assert.Contains("Отсутствует информация о покупателях", error.Message);
            Assert.Contains("Номер счета-фактуры", error.Message);
            Assert.Empty(_server.State.Docflows);
        }

        [Fact]
        public void SpecifiedSignatureModeSendsImportedImageWithGivenSignatureAndRefusesDocumentWithout()
        {
            var image = Encoding.GetEncoding(1251).GetBytes(Upd().ExportToXmlString());
            // With UseSpecifiedSignature, export needs a signature already attached to the
            // imported document, and throws InvalidOperationException while there is none.
            var document = UniversalInvoiceDocument.ImportFromXmlBytes(image, null);
            var container = new JalmevoContainer { SignMode = DocumentSignMode.UseSpecifiedSignature };
            container.Documents.Add(document);
            Assert.Throws<InvalidOperationException>(() => container.ExportToZip());

            // The detached signature is made separately by JalmevoApiHelper and attached as is;
            // the exported zip must contain the original image bytes and this signature unchanged.
            var signature = new JalmevoApiHelper().Sign(image, _server.Certificate.Thumbprint).Body;
            document.AddExistingSignature(signature);
            var exported = Container.Parse(container.ExportToZip()).Docflows.Single().Documents.Single();

            Assert.Equal(image, exported.MainImage.Image);
            Assert.Equal(signature, exported.MainImageSignatures.Single().Image);
        }

        [Fact]
        public void DocumentsWithoutCardAreServiceDocumentsOfTheImportedContainer()
        {
            // The source container has no sign mode set and gets a fresh GUID docflow id. After
            // parsing, a bare ContainerDocument with TransactionCode ErrorMessage and only a main
            // image is added to the same docflow.
            var source = new JalmevoContainer();
            source.Documents.Add(Upd());
            source.Documents[0].DocFlowId = Guid.NewGuid().ToString();
            var zip = Container.Parse(source.ExportToZip());
            zip.Docflows[0].Documents.Add(new ContainerDocument
            {
                TransactionCode = "ErrorMessage",
                MainImage = new FileData { Name = "error.xml", Image = Encoding.UTF8.GetBytes("<ошибка><кодОшибки>42</кодОшибки><описание>Неверная подпись</описание></ошибка>") }
            });

            var container = new JalmevoContainer();
            container.ImportFromZip(zip.Export());

            // Import sorts entries by type: the invoice lands in Documents, while the added entry
            // becomes an ErrorMessage service document whose Code and Description are read from
            // кодОшибки and описание.
            Assert.IsType<UniversalInvoiceDocument>(container.Documents.Single());
            var error = Assert.IsType<ErrorMessage>(container.GetServiceDocuments().Single());
            Assert.Equal("42", error.Code);
            Assert.Equal("Неверная подпись", error.Description);
        }

        [Fact]
        public void EdiDocumentGoesIntoContainerAndComesBackAsItsOwnType()
        {
            // The DESADV parts come from EdiFormatTests helpers. The round trip must restore a
            // DesadvDocument, not a generic document, with its number, buyer INN and product name.
            var desadv = new DesadvDocument
            {
                Number = "DN-7",
                Sender = new EdoParticipant { Inn = SellerInn },
                Recipient = new EdoParticipant { Inn = BuyerInn },
                Supplier = EdiFormatTests.Fill(new ParticipantData(), SellerInn, "Иванов"),
                Buyer = EdiFormatTests.Fill(new ParticipantData(), BuyerInn, "Петров"),
                GrossPrice = EdiFormatTests.Price("100")
            };
            desadv.Products.Add(EdiFormatTests.Product("1", "Стол", "4600000000011", "100"));
            var container = new JalmevoContainer();
            container.Documents.Add(desadv);

            var back = new JalmevoContainer();
            back.ImportFromZip(container.ExportToZip());

            var document = Assert.IsType<DesadvDocument>(back.Documents.Single());
            Assert.Equal("DN-7", document.Number);
            Assert.Equal(BuyerInn, document.Buyer.Inn);
            Assert.Equal("Стол", document.Products.Single().Name);
        }
    }
}
