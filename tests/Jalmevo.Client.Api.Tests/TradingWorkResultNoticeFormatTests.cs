/*
 * Builds sample FNS documents with fixed parties, dates and amounts, exports each to XML, checks
 * key attributes through `XDocument` by their Russian element names, and imports the XML back to
 * compare values. The `New*` builders share `JuristicSigner` and `Ul`, so every format carries the
 * same signer and INNs. `ExportWith` picks a builder and a matching importer by KND code, which
 * lets the theories run one set of signer checks across all four trading and work-result formats.
 * `Attr` always reads the first matching element, so assertions that must hit a specific party
 * first narrow the search to that party's block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1175012;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// FNS XML of the trading and work-result documents (KND 1175010..1175013), the correction notice (1115113)
    /// and the cancellation offer: export, the values in the XML, import back.
    /// </summary>
    public class TradingWorkResultNoticeFormatTests
    {
        /// <summary>
        /// `DocDate` carries no time part. `Created` has one, so round trips of creation timestamps
        /// also check that hours, minutes and seconds survive.
        /// </summary>
        private static readonly DateTime DocDate = new DateTime(2024, 3, 5);
        private static readonly DateTime Created = new DateTime(2024, 3, 5, 10, 20, 30);

        [Fact]
        public void FormalizedTrading_ExportsKndVersionPartiesAndTotals_AndImportsThemBack()
        {
            // The seller's title is signed with status 1 and authority 1; the theory below covers
            // the other combinations.
            var xml = NewTrading(JuristicSigner(SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction)).ExportToXmlString();

            var x = XDocument.Parse(xml);
            Assert.Equal("5.01", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("1175010", Attr(x, "Документ", "КНД"));
            Assert.Equal("Документ о передаче товара при торговых операциях", Attr(x, "НаимДок", "ПоФактХЖ"));
            // Searching inside the single `Продавец` element makes sure the first `СвЮЛ` found is
            // the seller's and not the buyer's.
            Assert.Equal("7701234567", Attr(x.Descendants("Продавец").Single(), "СвЮЛ", "ИННЮЛ"));
            Assert.Equal("7807654321", Attr(x.Descendants("Покупатель").Single(), "СвЮЛ", "ИННЮЛ"));
            // The rate is set as `"20"` on the product but written as `"20%"`. Import turns it
            // back into `"20"`, as asserted further down.
            Assert.Equal("20%", Attr(x, "СвТов", "НалСт"));
            // 1200 is the line total: 2 × 500 = 1000 before tax, plus 200 tax.
            Assert.Equal("1200", Attr(x, "Всего", "СтУчНДСВс"));
            Assert.Equal("200", Attr(x, "Всего", "СумНДСВс"));

            // Import runs on a fresh document, so every asserted value has to come from the XML.
            var back = new FormalizedTradingDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("2AL-SELLER", back.Sender.Identifier);
            Assert.Equal("2AL-BUYER", back.Recipient.Identifier);
            Assert.Equal("17", back.Number);
            Assert.Equal(DocDate, back.Date);
            Assert.Equal(Created, back.DocumentCreationDateTime);
            // The parties come back as the `UlEconomicLifeParticipiantInfo` subtype that was
            // exported, which is why the cast succeeds.
            Assert.Equal("7701234567", ((UlEconomicLifeParticipiantInfo)back.SellerInformation.FactsOfEconomicLife.Seller).Inn);
            Assert.Equal("ООО Покупатель", ((UlEconomicLifeParticipiantInfo)back.SellerInformation.FactsOfEconomicLife.Buyer).Name);
            var product = back.Table.Products.Single();
            Assert.Equal("20", product.TaxRateString);
            Assert.Equal(1200m, product.TotalAmountIncludingTaxes);
            Assert.Equal(1200m, back.Table.ResultString.TotalAmountIncludingTaxes);
            Assert.Equal("200", back.Table.ResultString.TaxAmount);
            Assert.Equal("Товары переданы", back.InformationAboutDelivery.ContentsOfOperation);
            Assert.Equal("Иванов", back.Signers.Single().JuristicPerson.LastName);
        }

        [Fact]
        public void FormalizedTradingCustomerTitle_ExportsKndVersionAndParties_AndImportsThemBack()
        {
            // The customer title is built with status 2 and authority 2 for its signer.
            var xml = NewTradingCustomerTitle(JuristicSigner(SignerPersonStatusType.EmployeeOfTheOrganization, AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing)).ExportToXmlString();

            var x = XDocument.Parse(xml);
            Assert.Equal("5.01", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("1175011", Attr(x, "Документ", "КНД"));
            // In the customer title the buyer is the sender and the seller the recipient, the
            // reverse of the seller's title.
            Assert.Equal("2AL-BUYER", Attr(x, "СвУчДокОбор", "ИдОтпр"));
            Assert.Equal("2AL-SELLER", Attr(x, "СвУчДокОбор", "ИдПол"));
            Assert.Equal("7701234567", Attr(x, "Подписант", "ЮЛ", "ИННЮЛ"));
            // The customer title points to the seller's file through its file identifier.
            Assert.Equal("ON_TOVTORGPR_SELLER", Attr(x, "ИдДокПТПр", "ИдФайлИнфПр"));

            // Encoding the string with `DocumentSerializer.DefaultEncoding` yields the bytes the
            // static importer reads, so the Cyrillic text decodes back unchanged.
            var back = FormalizedTradingCustomerTitleDocument.ImportFromXmlBytes(DocumentSerializer.DefaultEncoding.GetBytes(xml));
            Assert.Equal("2AL-BUYER", back.Sender.Identifier);
            Assert.Equal("2AL-SELLER", back.Recipient.Identifier);
            // The version attribute `"5.01"` maps to the `Item501` member of the format's own
            // version enum.
            Assert.Equal(Document.FormalizedTradingCustomerTitle.FajlVersForm.Item501, back.FormVersion);
            Assert.Equal("ON_TOVTORGPR_SELLER", back.VendorTitle.DocumentFileIdentifier);
            Assert.Equal("17", back.VendorTitle.Number);
            Assert.Equal(DocDate, back.InformationAboutAcceptance.Date);
            Assert.Equal("Товары приняты", back.InformationAboutAcceptance.ContentsOfOperation);
            Assert.Equal("7701234567", back.Signers.Single().JuristicPerson.Inn);
        }

        [Fact]
        public void FormalizedWorkResult_ExportsKndVersionPartiesAndTotals_AndImportsThemBack()
        {
            // The work-result document carries its parties as `Исполнитель` and `Заказчик`, not as
            // seller and buyer.
            var xml = NewWorkResult(JuristicSigner(SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization, AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened)).ExportToXmlString();

            var x = XDocument.Parse(xml);
            Assert.Equal("5.01", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("1175012", Attr(x, "Документ", "КНД"));
            Assert.Equal("Документ о передаче результатов работ (Документ об оказании услуг)", Attr(x, "НаимДок", "ПоФактХЖ"));
            Assert.Equal("7701234567", Attr(x.Descendants("Исполнитель").Single(), "СвЮЛ", "ИННЮЛ"));
            Assert.Equal("7807654321", Attr(x.Descendants("Заказчик").Single(), "СвЮЛ", "ИННЮЛ"));
            // The work line's `NalSt` value `"Item20"` is written as `"20%"`, and import restores
            // the `"Item20"` form.
            Assert.Equal("20%", Attr(x, "Работа", "НалСт"));
            // 6000 is the description total: 5000 before tax plus 1000 tax.
            Assert.Equal("6000", Attr(x, "ОписРабот", "СтУчНДСИт"));

            var back = new FormalizedWorkResultDocument();
            // `Vendor` is null before import, so the non-null vendor and its address checked below
            // can only come from the XML.
            Assert.Null(back.Vendor);
            back.ImportFromXmlString(xml);
            Assert.Equal("2AL-SELLER", back.Sender.Identifier);
            Assert.Equal("2AL-BUYER", back.Recipient.Identifier);
            Assert.Equal(DocDate, back.Date);
            Assert.Equal("7701234567", ((UlEconomicLifeParticipiantInfo)back.Vendor).Inn);
            // The city asserted here exists only because `NewWorkResult` gave the vendor an
            // address.
            Assert.Equal("г. Москва", back.Vendor.AddressData.RussianAddress.City);
            Assert.Equal("ООО Заказчик", ((UlEconomicLifeParticipiantInfo)back.Customer).Name);
            Assert.Equal("Акт 5", back.DocumentDetails.DocumentNameByOrganization);
            // The single works description and its single work line are read back with the same
            // totals that were exported.
            var works = back.DocumentDetails.ContentOfEconomicalLife1.OpisRabot.Single();
            Assert.Equal(6000m, works.TotalAmountIncludingTaxes);
            Assert.Equal(1000m, works.TotalTaxAmount);
            var work = works.Works.Single();
            Assert.Equal("Монтаж", work.Name);
            Assert.Equal("Item20", work.NalSt);
            Assert.Equal(6000m, work.TotalAmountIncludingTaxes);
        }

        [Fact]
        public void FormalizedWorkResultCustomerTitle_ExportsKndVersionAndParties_AndImportsThemBack()
        {
            // Status `AuthorizedIndividual` is combined here with a legal-entity signer.
            var xml = NewWorkResultCustomerTitle(JuristicSigner(SignerPersonStatusType.AuthorizedIndividual, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction)).ExportToXmlString();

            var x = XDocument.Parse(xml);
            Assert.Equal("5.01", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("1175013", Attr(x, "Документ", "КНД"));
            Assert.Equal("2AL-BUYER", Attr(x, "СвУчДокОбор", "ИдОтпр"));
            Assert.Equal("2AL-SELLER", Attr(x, "СвУчДокОбор", "ИдПол"));
            Assert.Equal("7701234567", Attr(x, "Подписант", "ЮЛ", "ИННЮЛ"));

            var back = FormalizedWorkResultCustomerTitleDocument.ImportFromXmlBytes(DocumentSerializer.DefaultEncoding.GetBytes(xml));
            Assert.Equal("2AL-BUYER", back.Sender.Identifier);
            Assert.Equal("2AL-SELLER", back.Recipient.Identifier);
            Assert.Equal(Document.FormalizedWorkResultCustomerTitle.FajlVersForm.Item501, back.FormVersion);
            // The seller's-title reference fields come back from the XML, the same way as in the
            // trading customer title.
            Assert.Equal("ON_REZRUISP_SELLER", back.VendorTitle.DocumentFileIdentifier);
            Assert.Equal("5", back.VendorTitle.Number);
            Assert.Equal(DocDate, back.InformationAbountWorkResultAcceptance.Date);
            Assert.Equal("Работы приняты", back.InformationAbountWorkResultAcceptance.ContentsOfOperation);
            Assert.Equal("7701234567", back.Signers.Single().JuristicPerson.Inn);
        }

        [Fact]
        public void CorrectionNotice_ExportsKndVersionAndParties_AndImportsThemBack()
        {
            // The correction notice uses the `IParticipant` model filled through `FillUl` instead
            // of the economic-life participant types.
            var doc = new CorrectionNoticeDocument { ProgramVersion = "Test 1.0", Comment = "Неверная сумма" };
            FillUl(doc.Sender, "2AL-SELLER", "ООО Продавец", "7701234567", "770101001");
            FillUl(doc.Recipient, "2AL-BUYER", "ООО Покупатель", "7807654321", "780701001");
            doc.ReceivedFile.ReceivedFileName = "ON_NSCHFDOPPR_1.xml";
            // The signature of the received file is a byte array, compared element by element
            // after import.
            doc.ReceivedFile.ReceivedFileSignature = new byte[] { 1, 2, 3 };
            doc.ReceivedFile.ReceivedDateTime = Created;
            doc.ReceivedDocument.InvoiceNumber = "17";
            doc.ReceivedDocument.InvoiceDate = DocDate;
            doc.Signer.LastName = "Иванов";
            doc.Signer.FirstName = "Иван";
            doc.Signer.JobTitle = "Директор";

            var xml = doc.ExportToXmlString();

            var x = XDocument.Parse(xml);
            // This format has its own version, `"1.02"`, not `"5.01"`.
            Assert.Equal("1.02", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("1115113", Attr(x, "Документ", "КНД"));
            // The file identifier is built from the recipient's identifier followed by the
            // sender's. Only the prefix is checked because the test does not fix the remainder.
            Assert.StartsWith("DP_UVUTOCH_2AL-BUYER_2AL-SELLER_", Attr(x, "Файл", "ИдФайл"));
            // The sender is written under `УчастЭДО` and the recipient under `ОтпрДок`.
            Assert.Equal("7701234567", Attr(x, "УчастЭДО", "ЮЛ", "ИННЮЛ"));
            Assert.Equal("7807654321", Attr(x, "ОтпрДок", "ЮЛ", "ИННЮЛ"));

            var back = CorrectionNoticeDocument.ImportFromXmlBytes(DocumentSerializer.DefaultEncoding.GetBytes(xml));
            Assert.Equal("Неверная сумма", back.Comment);
            Assert.Equal("2AL-SELLER", back.Sender.Identifier);
            Assert.Equal("ООО Продавец", back.Sender.Name.Organization);
            // The recipient's legal form comes back as `Ul`, and its KPP is kept.
            Assert.Equal(LegalFormType.Ul, back.Recipient.LegalForm);
            Assert.Equal("780701001", back.Recipient.Kpp);
            Assert.Equal("ON_NSCHFDOPPR_1.xml", back.ReceivedFile.ReceivedFileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.ReceivedFile.ReceivedFileSignature);
            Assert.Equal(Created, back.ReceivedFile.ReceivedDateTime);
            Assert.Equal("17", back.ReceivedDocument.InvoiceNumber);
            Assert.Equal("Иванов", back.Signer.LastName);
            // The same XML is also written to a temp file to exercise `ImportFromXmlFile`. The
            // file is deleted before the assertions.
            var path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(path, DocumentSerializer.DefaultEncoding.GetBytes(xml));
            var fromFile = new CorrectionNoticeDocument();
            fromFile.ImportFromXmlFile(path);
            System.IO.File.Delete(path);
            Assert.Equal("17", fromFile.ReceivedDocument.InvoiceNumber);
            Assert.Equal("Иванов", fromFile.Signer.LastName);
        }

        [Fact]
        public void CancellationOffer_CarriesVersion101_AndImportsItsValuesBack()
        {
            // The cancellation offer is set up through an object initializer, with an IP recipient
            // where the correction notice used a legal entity.
            var doc = new CancellationOfferDocument
            {
                ProgramVersion = "Test 1.0",
                FileIdentifier = "DP_PRANNUL_1",
                Comment = "Ошибка в цене",
                CancellationFileName = "ON_NSCHFDOPPR_1.xml",
                InvoiceSignatures = new[] { new byte[] { 0x4D, 0x49, 0x49 } },
                Signer = new SimpleSigner { LastName = "Иванов", FirstName = "Иван", JobTitle = "Директор" }
            };
            FillUl(doc.Sender, "2AL-SELLER", "ООО Продавец", "7701234567", "770101001");
            doc.Recipient.Identifier = "2AL-BUYER";
            doc.Recipient.LegalForm = LegalFormType.Ip;
            doc.Recipient.Inn = "500100732259";
            doc.Recipient.Name.Person = new PersonName { LastName = "Петров", FirstName = "Пётр" };

            // This document is exported through `ConverterFromIDocument`. Its XML is the
            // container's main image, decoded with the serializer's default encoding.
            var container = ConverterFromIDocument.ConvertToCancellationOffer(doc);
            var x = XDocument.Parse(DocumentSerializer.DefaultEncoding.GetString(container.MainImage.Image));
            // The cancellation offer carries version `"1.01"`.
            Assert.Equal("1.01", Attr(x, "Файл", "ВерсФорм"));
            Assert.Equal("7701234567", Attr(x, "УчастЭДО", "ЮЛ", "ИННЮЛ"));
            // An IP recipient is written under `ИП` with the personal INN attribute `ИННФЛ`,
            // matching the 12-digit INN set above.
            Assert.Equal("500100732259", Attr(x, "НапрПредАн", "ИП", "ИННФЛ"));
            Assert.Equal("ON_NSCHFDOPPR_1.xml", Attr(x, "СведАнФайл", "ИмяАнФайла"));

            var back = CancellationOfferDocument.ImportFromXmlBytes(container.MainImage.Image);
            // The imported document reports its type as `CancellationOffer`.
            Assert.Equal(DocumentType.CancellationOffer, back.Type);
            Assert.Equal("DP_PRANNUL_1", back.FileIdentifier);
            Assert.Equal("Ошибка в цене", back.Comment);
            Assert.Equal("ON_NSCHFDOPPR_1.xml", back.CancellationFileName);
            // The single signature byte array set on export comes back unchanged.
            Assert.Equal(new byte[] { 0x4D, 0x49, 0x49 }, back.InvoiceSignatures.Single());
            Assert.Equal("ООО Продавец", back.Sender.Name.Organization);
            Assert.Equal(LegalFormType.Ip, back.Recipient.LegalForm);
            Assert.Equal("Петров", back.Recipient.Name.Person.LastName);
            Assert.Equal("Директор", back.Signer.JobTitle);
        }

        /// <summary>
        /// Yields 16 cases: four KND codes times four status/authority pairs, each with the FNS
        /// codes expected in the XML.
        /// </summary>
        public static IEnumerable<object[]> SignerBranches()
        {
            // The last pair repeats authority `"1"` with status `"4"`, so that case checks the
            // status code on its own.
            var codes = new[]
            {
                (SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction, "1", "1"),
                (SignerPersonStatusType.EmployeeOfTheOrganization, AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing, "2", "2"),
                (SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization, AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened, "3", "3"),
                (SignerPersonStatusType.AuthorizedIndividual, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction, "4", "1"),
            };
            foreach (var kind in new[] { "1175010", "1175011", "1175012", "1175013" })
            {
                foreach (var (status, area, statusCode, areaCode) in codes)
                {
                    yield return new object[] { kind, status, area, statusCode, areaCode };
                }
            }
        }

        [Theory]
        [MemberData(nameof(SignerBranches))]
        public void SignerStatusAndAuthority_AreWrittenAsFnsCodes_AndReadBack(string knd, SignerPersonStatusType status, AreaOfAuthorityType area, string statusCode, string areaCode)
        {
            // `ExportWith` returns the exported XML together with an importer for the same format.
            var (xml, import) = ExportWith(knd, JuristicSigner(status, area));

            var x = XDocument.Parse(xml);
            // Status and authority are read from the first `Подписант` element; each built
            // document has only one signer.
            Assert.Equal(statusCode, Attr(x, "Подписант", "Статус"));
            Assert.Equal(areaCode, Attr(x, "Подписант", "ОблПолн"));
            // `Single` also checks that exactly one signer is read back.
            var signer = import(xml).Single();
            Assert.Equal(status, signer.SignerPersonStatus);
            Assert.Equal(area, signer.AreaOfAuthority);
        }

        [Theory]
        [InlineData("1175010")]
        [InlineData("1175011")]
        [InlineData("1175012")]
        [InlineData("1175013")]
        public void IndividualEntrepreneurSigner_IsWrittenAsIp_AndReadBack(string knd)
        {
            var signer = JuristicSigner(SignerPersonStatusType.EmployeeOfTheOrganization, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction);
            // With `JuristicPerson` removed, only the IP branch can be written, so the XML must
            // contain `Подписант/ИП`.
            signer.JuristicPerson = null;
            signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner { Inn = "500100732259", LastName = "Петров", FirstName = "Пётр", RegistrationRequisites = "ОГРНИП 304500116000157" };

            var (xml, import) = ExportWith(knd, signer);

            Assert.Equal("500100732259", Attr(XDocument.Parse(xml), "Подписант", "ИП", "ИННФЛ"));
            var back = import(xml).Single();
            // Import must not create a legal-entity signer that was never exported.
            Assert.Null(back.JuristicPerson);
            Assert.Equal("Петров", back.IndividualEntrepreneur.LastName);
            Assert.Equal("ОГРНИП 304500116000157", back.IndividualEntrepreneur.RegistrationRequisites);
        }

        [Theory]
        [InlineData("1175010")]
        [InlineData("1175011")]
        [InlineData("1175012")]
        [InlineData("1175013")]
        public void AuthorityOutsideTheFormat_IsRefused(string knd)
        {
            // None of the four formats accepts `PersonResponsibleForSigningInvoices`, so export
            // must throw `InvalidOperationException`.
            var signer = JuristicSigner(SignerPersonStatusType.EmployeeOfTheOrganization, AreaOfAuthorityType.PersonResponsibleForSigningInvoices);

            Assert.Throws<InvalidOperationException>(() => ExportWith(knd, signer));
        }

        /// <summary>
        /// Any code other than the first three, including `"1175013"`, falls to the work-result
        /// customer title. Each importer creates a fresh document and uses the instance
        /// `ImportFromXmlString`, not the static byte importers used above.
        /// </summary>
        private static (string xml, Func<string, List<SignerWithRights>> import) ExportWith(string knd, SignerWithRights signer)
        {
            switch (knd)
            {
                case "1175010":
                    return (NewTrading(signer).ExportToXmlString(), s => { var d = new FormalizedTradingDocument(); d.ImportFromXmlString(s); return d.Signers; });
                case "1175011":
                    return (NewTradingCustomerTitle(signer).ExportToXmlString(), s => { var d = new FormalizedTradingCustomerTitleDocument(); d.ImportFromXmlString(s); return d.Signers; });
                case "1175012":
                    return (NewWorkResult(signer).ExportToXmlString(), s => { var d = new FormalizedWorkResultDocument(); d.ImportFromXmlString(s); return d.Signers; });
                default:
                    return (NewWorkResultCustomerTitle(signer).ExportToXmlString(), s => { var d = new FormalizedWorkResultCustomerTitleDocument(); d.ImportFromXmlString(s); return d.Signers; });
            }
        }

        /// <summary>
        /// Builds a seller's trading title with one product line: 2 units × 500 = 1000, plus 20%
        /// tax of 200, giving 1200. The result string repeats these totals.
        /// </summary>
        private static FormalizedTradingDocument NewTrading(SignerWithRights signer)
        {
            var doc = new FormalizedTradingDocument
            {
                FileIdentifier = "ON_TOVTORGPR_SELLER",
                ProgramVersion = "Test 1.0",
                DocumentCreationDateTime = Created,
                EconomicSubjectName = "ООО Продавец",
                SellerInformation = new SellerInformation
                {
                    DocumentName = "Накладная",
                    DocumentNumber = "17",
                    DocumentDate = DocDate,
                    UnitOfCashMeasurement = new UnitOfCashMeasurement { CurrencyCode = "643", Currency = "Российский рубль" },
                    FactsOfEconomicLife = new InformationAboutParticipant
                    {
                        Seller = Ul("ООО Продавец", "7701234567", "770101001"),
                        Buyer = Ul("ООО Покупатель", "7807654321", "780701001"),
                        ReasonOfDeliveries = { new ReasonOfDelivery { DocumentName = "Договор", DocumentNumber = "1", DocumentDate = DocDate } }
                    }
                },
                InformationAboutDelivery = new FormalizedTraidingInformationAboutDelivery { ContentsOfOperation = "Товары переданы", DateOfDelivery = DocDate },
                Signers = { signer }
            };
            // A new document already has `Sender` and `Recipient` objects, so only their
            // identifiers are set here.
            doc.Sender.Identifier = "2AL-SELLER";
            doc.Recipient.Identifier = "2AL-BUYER";
            // `Quantity` is a string and the amounts are decimals; the result string below takes
            // some totals as strings.
            doc.Table.Products.Add(new ConsigmentProduct
            {
                ProductNumber = "1", Name = "Стол", UnitCode = "796", UnitName = "шт", Quantity = "2",
                UnitRate = 500m, TotalAmountExcludingTaxes = 1000m, TaxRateString = "20", TaxAmount = 200m, TotalAmountIncludingTaxes = 1200m
            });
            doc.Table.ResultString = new ConsigmentTableResultString { Quantity = "2", TotalAmountExcludingTaxes = "1000", TaxAmount = "200", TotalAmountIncludingTaxes = 1200m };
            return doc;
        }

        private static FormalizedTradingCustomerTitleDocument NewTradingCustomerTitle(SignerWithRights signer)
        {
            // `VendorTitleSignature` holds the seller's title signature as a string array.
            var doc = new FormalizedTradingCustomerTitleDocument
            {
                ProgramVersion = "Test 1.0",
                EconomicSubjectName = "ООО Покупатель",
                VendorTitleSignature = new[] { "MIIB" },
                InformationAboutAcceptance = new InformationAboutAcceptance { Date = DocDate, ContentsOfOperation = "Товары приняты" },
                Signers = { signer }
            };
            // Identifiers are reversed because the buyer sends this title back.
            doc.Sender.Identifier = "2AL-BUYER";
            doc.Recipient.Identifier = "2AL-SELLER";
            // These `VendorTitle` fields tie the customer title to the document built by
            // `NewTrading`: file identifier, number 17 and name.
            doc.VendorTitle.DocumentFileIdentifier = "ON_TOVTORGPR_SELLER";
            doc.VendorTitle.Date = DocDate;
            doc.VendorTitle.DocumentDateTime = DocDate;
            doc.VendorTitle.Number = "17";
            doc.VendorTitle.Name = "Накладная";
            return doc;
        }

        internal static FormalizedWorkResultDocument NewWorkResult(SignerWithRights signer)
        {
            // The vendor gets a Russian address so the round trip also covers address data.
            var vendor = Ul("ООО Исполнитель", "7701234567", "770101001");
            vendor.AddressData = new AddressData { RussianAddress = new RussianAddress { RegionCode = "77", City = "г. Москва" } };
            var doc = new FormalizedWorkResultDocument
            {
                FileIdentifier = "ON_REZRUISP_SELLER",
                ProgramVersion = "Test 1.0",
                Date = DocDate,
                DocumentTime = "10.20.30",
                EconomicSubjectName = "ООО Исполнитель",
                Signers = { signer },
                DocumentDetails = new SvDokPru
                {
                    DocumentNameByOrganization = "Акт 5",
                    DocumentNumber = "5",
                    DocumentDate = DocDate,
                    UnitOfCashMeasurement = new UnitOfCashMeasurement { CurrencyCode = "643" },
                    ContentOfEconomicalLife1 = new SodFhZh1
                    {
                        Vendor = vendor,
                        Customer = Ul("ООО Заказчик", "7807654321", "780701001"),
                        OpisRabot =
                        {
                            new WorksDescription
                            {
                                // The description totals and the single work line both use 5000 +
                                // 1000 = 6000.
                                StartDate = DocDate, EndDate = DocDate, TotalAmountExcludingTaxes = 5000m, TotalTaxAmount = 1000m, TotalAmountIncludingTaxes = 6000m,
                                Works = { new WorkInfo { Number = 1, Name = "Монтаж", TotalAmountExcludingTaxes = 5000m, NalSt = "Item20", TaxAmount = 1000m, TotalAmountIncludingTaxes = 6000m } }
                            }
                        }
                    }
                },
                ContentOfEconomicalLife2 = new SodFhZh2 { OperationContent = "Работы сданы", Date = DocDate }
            };
            // As in `NewTrading`, only the identifiers of the existing participant objects are
            // set.
            doc.Sender.Identifier = "2AL-SELLER";
            doc.Recipient.Identifier = "2AL-BUYER";
            return doc;
        }

        private static FormalizedWorkResultCustomerTitleDocument NewWorkResultCustomerTitle(SignerWithRights signer)
        {
            // Unlike the other builders, `Signers` is assigned a new list here instead of being
            // filled through a collection initializer.
            var doc = new FormalizedWorkResultCustomerTitleDocument
            {
                ProgramVersion = "Test 1.0",
                DocumentFileIdentifier = "ON_REZRUZAK_BUYER",
                DocumentDateTime = Created,
                EconomicSubjectName = "ООО Заказчик",
                VendorTitleSignature = new[] { "MIIB" },
                InformationAbountWorkResultAcceptance = new InformationAbountWorkResultAcceptance { Date = DocDate, ContentsOfOperation = "Работы приняты" },
                Signers = new List<SignerWithRights> { signer }
            };
            doc.Sender.Identifier = "2AL-BUYER";
            doc.Recipient.Identifier = "2AL-SELLER";
            // The reference points to the file identifier `"ON_REZRUISP_SELLER"` from
            // `NewWorkResult`, with number 5 and name `"Акт 5"`.
            doc.VendorTitle.DocumentFileIdentifier = "ON_REZRUISP_SELLER";
            doc.VendorTitle.Date = Created;
            doc.VendorTitle.DocumentDateTime = DocDate;
            doc.VendorTitle.Number = "5";
            doc.VendorTitle.Name = "Акт 5";
            return doc;
        }

        /// <summary>
        /// Always returns a legal-entity signer with INN 7701234567 and no IP part. The
        /// customer-title tests therefore also expect 7701234567 under `Подписант/ЮЛ`.
        /// </summary>
        internal static SignerWithRights JuristicSigner(SignerPersonStatusType status, AreaOfAuthorityType area)
        {
            return new SignerWithRights
            {
                SignerPersonStatus = status,
                AreaOfAuthority = area,
                ReasonTheAuthority = "Устав",
                JuristicPerson = new JuristicPersonSigner { Inn = "7701234567", OrganizationName = "ООО Продавец", JobTitle = "Директор", LastName = "Иванов", FirstName = "Иван" },
                IndividualEntrepreneur = null
            };
        }

        /// <summary>
        /// Creates a legal-entity participant with only its name, INN and KPP set.
        /// </summary>
        private static UlEconomicLifeParticipiantInfo Ul(string name, string inn, string kpp)
        {
            return new UlEconomicLifeParticipiantInfo { Name = name, Inn = inn, Kpp = kpp };
        }

        /// <summary>
        /// Fills an `IParticipant` as a legal entity: identifier, legal form `Ul`, organization
        /// name, INN and KPP.
        /// </summary>
        private static void FillUl(IParticipant participant, string id, string name, string inn, string kpp)
        {
            participant.Identifier = id;
            participant.LegalForm = LegalFormType.Ul;
            participant.Name.Organization = name;
            participant.Inn = inn;
            participant.Kpp = kpp;
        }

        /// <summary>
        /// Reads the attribute from the first descendant with that name. `First` throws if no such
        /// element exists, and the string cast returns null if the attribute is absent.
        /// </summary>
        private static string Attr(XContainer x, string element, string attribute)
        {
            return (string)x.Descendants(element).First().Attribute(attribute);
        }

        /// <summary>
        /// `Element` looks only at direct children of the first matching element, so the child must
        /// sit immediately under it.
        /// </summary>
        private static string Attr(XContainer x, string element, string child, string attribute)
        {
            return (string)x.Descendants(element).First().Element(child).Attribute(attribute);
        }
    }
}
