/*
 * Fills each invoice document class in memory. These are the universal, ordinary and corrective
 * invoices and the customer titles that answer them. Each test exports the document to XML and
 * checks that the string carries the expected КНД attribute and a few key attributes. It then
 * imports the string into an empty document and compares the values read back. The aliases K25 to
 * K32 and Party name the namespaces whose product, participant and acceptance types each document
 * takes; the K26 customer title, for one, accepts a K25 agent as the person who accepts. Sums in
 * the document and per product are decimals. Tax rates, tax amounts and excise values are strings,
 * so words and fractions round-trip verbatim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.Entity;
using Xunit;
using K25 = Jalmevo.Client.Api.Entity.Knd1115125;
using K26 = Jalmevo.Client.Api.Entity.Knd1115126;
using K27 = Jalmevo.Client.Api.Entity.Knd1115127;
using K28 = Jalmevo.Client.Api.Entity.Knd1115128;
using K31 = Jalmevo.Client.Api.Entity.Knd1115131;
using K32 = Jalmevo.Client.Api.Entity.Knd1115132;
using Party = Jalmevo.Client.Api.Entity.ParticipiantInfo;

namespace Jalmevo.Client.Api.Tests
{
    public class InvoiceFormatTests
    {
        /// <summary>
        /// The buyer's INN is the value every test expects in the ИННЮЛ attribute, whether the
        /// document is the seller's or the buyer's.
        /// </summary>
        private const string SellerInn = "7701000001";
        private const string BuyerInn = "7702000002";

        /// <summary>
        /// Builds a signer that is a legal entity only. IndividualEntrepreneur is explicitly null,
        /// so just one of the two signer kinds is present. The defaults give the seller-side
        /// authority and status; the corrective invoice test overrides the area, and BuyerSigner
        /// overrides both.
        /// </summary>
        private static SignerWithRights Signer(string inn, AreaOfAuthorityType area = AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices,
            SignerPersonStatusType status = SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods) => new SignerWithRights
        {
            IndividualEntrepreneur = null,
            JuristicPerson = new JuristicPersonSigner { Inn = inn, OrganizationName = "ООО Ромашка", JobTitle = "Директор", LastName = "Иванов", FirstName = "Иван" },
            AreaOfAuthority = area,
            SignerPersonStatus = status,
            ReasonTheAuthority = "Устав"
        };

        // ОблПолн=3, Статус=3: allowed by all three buyer-title formats
        private static SignerWithRights BuyerSigner() => Signer(BuyerInn, AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened, SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization);

        [Fact]
        public void UniversalInvoiceExportsToXmlAndImportsBack()
        {
            // Sellers and Buyers are lists typed by the base participant class. The Ul variant
            // used here must come back as the same concrete type for the casts after import to
            // work.
            var document = new UniversalInvoiceDocument
            {
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor,
                FileIdentifier = "ON_NSCHFDOPPR_1",
                Number = "101",
                Date = new DateTime(2024, 3, 1),
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Продавец",
                Sellers = new List<K31.EconomicLifeParticipiantInfo> { new K31.UlEconomicLifeParticipiantInfo { Name = "ООО Продавец", Inn = SellerInn, Kpp = "770101001" } },
                Buyers = new List<K31.EconomicLifeParticipiantInfo> { new K31.UlEconomicLifeParticipiantInfo { Name = "ООО Покупатель", Inn = BuyerInn, Kpp = "770201001" } },
                TotalAmountExcludingTaxes = 300m,
                TotalAmountIncludingTaxes = 360m,
                TotalTaxes = "60"
            };
            // Signers is a list that the document already holds, so signers are added after the
            // initializer.
            document.Signers.Add(Signer(SellerInn));
            // The line sums agree with the document totals. Here 2 × 100 = 200 plus 40 tax gives
            // 240, and the next line's 100 plus 20 gives 120. Together they make 300 without tax,
            // 60 tax and 360 with tax.
            document.Products.Add(new K31.Product { Name = "Стол", UnitCode = "796", Quantity = 2, UnitRate = 100m, TotalAmountExcludingTaxes = 200m, TaxRate = "20", TaxAmount = "40", TotalAmountIncludingTaxes = 240m, ExciseTaxAmount = "без акциза" });
            // ExciseTaxAmount is left unset here, and the import must give it back as null rather
            // than some default text.
            document.Products.Add(new K31.Product { Name = "Стул", UnitCode = "796", Quantity = 1, UnitRate = 100m, TotalAmountExcludingTaxes = 100m, TaxRate = "20", TaxAmount = "20", TotalAmountIncludingTaxes = 120m });

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115131\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            // The 240m of the first product is written without a decimal point or trailing zeros,
            // or the quoted value would not match.
            Assert.Contains("СтТовУчНал=\"240\"", xml);
            var back = new UniversalInvoiceDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("101", back.Number);
            Assert.Equal(new DateTime(2024, 3, 1), back.Date);
            Assert.Equal(BuyerInn, ((K31.UlEconomicLifeParticipiantInfo)back.Buyers.Single()).Inn);
            // TotalAmountIncludingTaxes is a nullable decimal on K31 products, so the expected
            // array is typed decimal?.
            Assert.Equal(new decimal?[] { 240m, 120m }, back.Products.Select(p => p.TotalAmountIncludingTaxes));
            Assert.Equal(new[] { "без акциза", null }, back.Products.Select(p => p.ExciseTaxAmount));
            Assert.Equal(SellerInn, back.Signers.Single().JuristicPerson.Inn);
            Assert.Equal(ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor, back.ExpInvoiceDocumentFunction);
        }

        [Fact]
        public void ExpInvoiceExportsToXmlAndImportsBack()
        {
            // Unlike the universal invoice, this document takes one Seller and one Buyer from the
            // Party namespace. It also carries Sender and Recipient participants, whose
            // identifiers are exported as ИдОтпр and ИдПол next to each other in that order.
            var document = new ExpInvoiceDocument
            {
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoice,
                FileIdentifier = "ON_SCHFDOPPR_1",
                Number = "102",
                Date = new DateTime(2024, 3, 2),
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Продавец",
                Seller = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Продавец", Inn = SellerInn, Kpp = "770101001" },
                Buyer = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Покупатель", Inn = BuyerInn, Kpp = "770201001" },
                Sender = new EdoParticipant { Identifier = "2AL-SELLER" },
                Recipient = new EdoParticipant { Identifier = "2AL-BUYER" },
                TotalAmountExcludingTaxes = 300m,
                TotalAmountIncludingTaxes = 350m,
                TotalTaxes = "50"
            };
            document.Signers.Add(Signer(SellerInn));
            // Per product, 10 × 10 = 100 with 10 tax gives 110, and 2 × 100 = 200 with 40 gives
            // 240. The sums 300, 50 and 350 match the document totals.
            document.Products.Add(new K25.Product { Name = "Хлеб", UnitCode = "796", Quantity = 10, UnitRate = 10m, TotalAmountExcludingTaxes = 100m, TaxRate = "10", TaxAmount = "10", TotalAmountIncludingTaxes = 110m, ExciseTaxAmount = "без акциза" });
            document.Products.Add(new K25.Product { Name = "Сыр", UnitCode = "796", Quantity = 2, UnitRate = 100m, TotalAmountExcludingTaxes = 200m, TaxRate = "20", TaxAmount = "40", TotalAmountIncludingTaxes = 240m });

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115125\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            // The closing quote in the expected text means a value such as 110.00 would not match.
            Assert.Contains("СтТовУчНал=\"110\"", xml);
            Assert.Contains("ИдОтпр=\"2AL-SELLER\" ИдПол=\"2AL-BUYER\"", xml);
            var back = new ExpInvoiceDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("102", back.Number);
            Assert.Equal(SellerInn, ((Party.UlEconomicLifeParticipiantInfo)back.Seller).Inn);
            Assert.Equal(BuyerInn, ((Party.UlEconomicLifeParticipiantInfo)back.Buyer).Inn);
            Assert.Equal(new[] { "10", "20" }, back.Products.Select(p => p.TaxRate));
            Assert.Equal(new[] { 110m, 240m }, back.Products.Select(p => p.TotalAmountIncludingTaxes));
            Assert.Equal(new[] { "без акциза", null }, back.Products.Select(p => p.ExciseTaxAmount));
            Assert.Equal(350m, back.TotalAmountIncludingTaxes);
        }

        [Fact]
        public void ExpInvoiceCustomerTitleExportsToXmlAndImportsBack()
        {
            // The buyer's answer to a seller file. SourceFileIdentity names that file by IdFile
            // and a date-time, and InvoiceSignatures carries signature bytes.
            // ContentOfEconomicLife4 repeats the invoice number and date and records the
            // acceptance: what was done, when, and by whom.
            var document = new ExpInvoiceCustomerTitleDocument
            {
                FunctionType = ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer,
                FileIdentifier = "ON_NSCHFDOPPOK_1",
                EconomicSubjectName = "ООО Покупатель",
                DocumentDateTime = new DateTime(2024, 3, 3, 10, 20, 30),
                SourceFileIdentity = new K26.IdentFileOfExchange { IdFile = "ON_NSCHFDOPPR_1", DateTimeFileInfPr = new DateTime(2024, 3, 2, 9, 0, 0) },
                InvoiceSignatures = new[] { new byte[] { 0x4D, 0x49, 0x49 } },
                ContentOfEconomicLife4 = new K26.ContentOfEconomicLife4
                {
                    InvoiceNumber = "102",
                    InvoiceDate = new DateTime(2024, 3, 2),
                    InformationAboutAcceptance = new K26.InformationAboutAcceptance
                    {
                        ContentsOfOperation = "Товары приняты",
                        Date = new DateTime(2024, 3, 3),
                        PersonWhoAccept = new K25.AgentOfOrganization { PersonName = new PersonName { LastName = "Петров", FirstName = "Пётр" }, Position = "Экспедитор", OrganizationName = "ООО Логистика" }
                    }
                }
            };
            // BuyerSigner carries the buyer's INN, which is what the ИННЮЛ check below finds.
            document.Signers.Add(BuyerSigner());

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115126\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            var back = new ExpInvoiceCustomerTitleDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal(ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer, back.FunctionType);
            Assert.Equal("102", back.ContentOfEconomicLife4.InvoiceNumber);
            Assert.Equal(new DateTime(2024, 3, 3), back.ContentOfEconomicLife4.InformationAboutAcceptance.Date);
            Assert.Equal("ООО Логистика", ((K25.AgentOfOrganization)back.ContentOfEconomicLife4.InformationAboutAcceptance.PersonWhoAccept).OrganizationName);
            // The source file's date-time keeps its hours, while the acceptance Date holds only a
            // date.
            Assert.Equal(new DateTime(2024, 3, 2, 9, 0, 0), back.SourceFileIdentity.DateTimeFileInfPr);
            Assert.Equal(BuyerInn, back.Signers.Single().JuristicPerson.Inn);
        }
        [Fact]
        public void UniversalInvoiceCustomerTitleExportsToXmlAndImportsBack()
        {
            // Same shape as the ordinary customer title, but built from K32 types. The accepting
            // person is an EmployeeOfSellerOrganization with a position and no organization name.
            var document = new UniversalInvoiceCustomerTitleDocument
            {
                FunctionType = ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer,
                FileIdentifier = "ON_NSCHFDOPPOK_2",
                EconomicSubjectName = "ООО Покупатель",
                DocumentDateTime = new DateTime(2024, 3, 4, 11, 12, 13),
                SourceFileIdentity = new K32.IdentFileOfExchange { IdFile = "ON_NSCHFDOPPR_1", DateTimeFileInfPr = new DateTime(2024, 3, 1, 8, 0, 0) },
                InvoiceSignatures = new[] { new byte[] { 0x4D, 0x49, 0x49 } },
                ContentOfEconomicLife4 = new K32.ContentOfEconomicLife4
                {
                    InvoiceNumber = "101",
                    InvoiceDate = new DateTime(2024, 3, 1),
                    InformationAboutAcceptance = new K32.InformationAboutAcceptance
                    {
                        ContentsOfOperation = "Товары приняты без претензий",
                        Date = new DateTime(2024, 3, 4),
                        PersonWhoAccept = new K32.EmployeeOfSellerOrganization { PersonName = new PersonName { LastName = "Кузнецов", FirstName = "Олег" }, Position = "Кладовщик" }
                    }
                }
            };
            document.Signers.Add(BuyerSigner());

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115132\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            var back = new UniversalInvoiceCustomerTitleDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal(ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer, back.FunctionType);
            Assert.Equal("101", back.ContentOfEconomicLife4.InvoiceNumber);
            Assert.Equal("Товары приняты без претензий", back.ContentOfEconomicLife4.InformationAboutAcceptance.ContentsOfOperation);
            Assert.Equal("Кладовщик", ((K32.EmployeeOfSellerOrganization)back.ContentOfEconomicLife4.InformationAboutAcceptance.PersonWhoAccept).Position);
            // DocumentDateTime must keep its seconds through the round trip.
            Assert.Equal(new DateTime(2024, 3, 4, 11, 12, 13), back.DocumentDateTime);
            Assert.Equal(BuyerInn, back.Signers.Single().JuristicPerson.Inn);
        }

        [Fact]
        public void CorExpInvoiceCustomerTitleExportsToXmlAndImportsBack()
        {
            // The corrective customer title uses K28 types, but its InformationAboutAcceptance is
            // the type from the Entity namespace, and no accepting person is set.
            var document = new CorExpInvoiceCustomerTitleDocument
            {
                FunctionType = CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer,
                FileIdentifier = "ON_NKORSCHFDOPPOK_1",
                EconomicSubjectName = "ООО Покупатель",
                DocumentDateTime = new DateTime(2024, 3, 6, 14, 0, 0),
                SourceFileIdentity = new K28.IdentFileOfExchange { IdFile = "ON_NKORSCHFDOPPR_1", DateTimeFileInfPr = new DateTime(2024, 3, 5, 9, 30, 0) },
                InvoiceSignatures = new[] { new byte[] { 0x4D, 0x49, 0x49 } },
                ContentOfEconomicLife4 = new K28.ContentOfEconomicLife4
                {
                    InvoiceNumber = "103",
                    InvoiceDate = new DateTime(2024, 3, 5),
                    InformationAboutAcceptance = new InformationAboutAcceptance { ContentsOfOperation = "Изменение стоимости согласовано", Date = new DateTime(2024, 3, 6) }
                }
            };
            document.Signers.Add(BuyerSigner());

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115128\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            var back = new CorExpInvoiceCustomerTitleDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal(CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer, back.FunctionType);
            Assert.Equal("103", back.ContentOfEconomicLife4.InvoiceNumber);
            Assert.Equal(new DateTime(2024, 3, 6), back.ContentOfEconomicLife4.InformationAboutAcceptance.Date);
            // The source file identifier must come back as written, since it is how this title
            // points at the corrective invoice it answers.
            Assert.Equal("ON_NKORSCHFDOPPR_1", back.SourceFileIdentity.IdFile);
            Assert.Equal(BuyerInn, back.Signers.Single().JuristicPerson.Inn);
        }

        [Fact]
        public void UniversalInvoiceKeepsIndividualEntrepreneurSellerAndSignerAndForeignBuyer()
        {
            // Covers the participant variants the earlier tests skip. The seller is an individual
            // entrepreneur with INN, registration text, name and a Russian address. The buyer is
            // foreign, with only a name and a foreign address with a country code.
            // TotalAmountExcludingTaxes is left unset.
            var document = new UniversalInvoiceDocument
            {
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoice,
                FileIdentifier = "ON_NSCHFDOPPR_2",
                Number = "104",
                Date = new DateTime(2024, 3, 6),
                CurrencyCode = "643",
                EconomicSubjectName = "ИП Сидоров",
                Sellers = new List<K31.EconomicLifeParticipiantInfo>
                {
                    new K31.IpEconomicLifeParticipiantInfo
                    {
                        Inn = "770300000034", CertificateOfStateRegistration = "ОГРНИП 304770000000011",
                        Initials = new PersonName { LastName = "Сидоров", FirstName = "Семён" },
                        AddressData = new AddressData { RussianAddress = new RussianAddress { RegionCode = "77", City = "Москва", Street = "Тверская", House = "1" } }
                    }
                },
                Buyers = new List<K31.EconomicLifeParticipiantInfo>
                {
                    new K31.ForeignEconomicLifeParticipiantInfo { Name = "Acme GmbH", AddressData = new AddressData { ForeignAddress = new ForeignAddress { CountryCode = "276", Address = "Berlin, Hauptstr. 5" } } }
                },
                TotalAmountIncludingTaxes = 100m,
                TotalTaxes = "без НДС"
            };
            // The reverse of Signer: JuristicPerson is null and IndividualEntrepreneur is filled,
            // and the import must keep JuristicPerson null.
            document.Signers.Add(new SignerWithRights
            {
                JuristicPerson = null,
                IndividualEntrepreneur = new IndividualEntrepreneurSigner { Inn = "770300000034", LastName = "Сидоров", FirstName = "Семён", RegistrationRequisites = "ОГРНИП 304770000000011", IsIndividualEntrepreneur = true },
                AreaOfAuthority = AreaOfAuthorityType.PersonResponsibleForSigningInvoices,
                SignerPersonStatus = SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods
            });
            // A line without UnitCode, whose tax rate and tax amount are both text rather than
            // numbers.
            document.Products.Add(new K31.Product { Name = "Услуга", Quantity = 1, UnitRate = 100m, TotalAmountExcludingTaxes = 100m, TaxRate = "без НДС", TaxAmount = "без НДС", TotalAmountIncludingTaxes = 100m, ExciseTaxAmount = "без акциза" });

            var xml = document.ExportToXmlString();

            // The entrepreneur's INN is written as ИННФЛ rather than the ИННЮЛ used for legal
            // entities in the other tests.
            Assert.Contains("ИННФЛ=\"770300000034\"", xml);
            Assert.Contains("КодСтр=\"276\"", xml);
            var back = new UniversalInvoiceDocument();
            back.ImportFromXmlString(xml);
            // Assert.IsType fails on a derived type, so the import must restore exactly these
            // participant classes from the XML.
            var seller = Assert.IsType<K31.IpEconomicLifeParticipiantInfo>(back.Sellers.Single());
            Assert.Equal("Сидоров", seller.Initials.LastName);
            Assert.Equal("Тверская", seller.AddressData.RussianAddress.Street);
            var buyer = Assert.IsType<K31.ForeignEconomicLifeParticipiantInfo>(back.Buyers.Single());
            Assert.Equal("Acme GmbH", buyer.Name);
            Assert.Equal("276", buyer.AddressData.ForeignAddress.CountryCode);
            var signer = back.Signers.Single();
            Assert.Null(signer.JuristicPerson);
            Assert.Equal("770300000034", signer.IndividualEntrepreneur.Inn);
            Assert.True(signer.IndividualEntrepreneur.IsIndividualEntrepreneur);
        }

        [Fact]
        public void ExpInvoiceKeepsWithoutVatFractionalAndTaxAgentRates()
        {
            // Only the fields this test reads are set on the lines. The three tax rates are a
            // no-VAT text, a fraction and a sentence, and each must be kept verbatim. The line
            // totals 100 + 120 + 120 = 340 and the taxes 0 + 20 + 20 = 40 match the document.
            var document = new ExpInvoiceDocument
            {
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoice,
                FileIdentifier = "ON_SCHFDOPPR_2",
                Number = "105",
                Date = new DateTime(2024, 3, 7),
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Продавец",
                Seller = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Продавец", Inn = SellerInn, Kpp = "770101001" },
                Buyer = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Покупатель", Inn = BuyerInn, Kpp = "770201001" },
                TotalAmountIncludingTaxes = 340m,
                TotalTaxes = "40"
            };
            document.Signers.Add(Signer(SellerInn));
            document.Products.Add(new K25.Product { Name = "Книга", TaxRate = "без НДС", TaxAmount = "без НДС", TotalAmountIncludingTaxes = 100m, ExciseTaxAmount = "без акциза" });
            document.Products.Add(new K25.Product { Name = "Предоплата", TaxRate = "20/120", TaxAmount = "20", TotalAmountIncludingTaxes = 120m, ExciseTaxAmount = "без акциза" });
            document.Products.Add(new K25.Product { Name = "Аренда", TaxRate = "НДС исчисляется налоговым агентом", TaxAmount = "20", TotalAmountIncludingTaxes = 120m, ExciseTaxAmount = "без акциза" });

            var xml = document.ExportToXmlString();

            Assert.Contains("НалСт=\"без НДС\"", xml);
            // The no-VAT tax amount is also written as a БезНДС element holding the same text.
            Assert.Contains("<БезНДС>без НДС</БезНДС>", xml);
            Assert.Contains("НалСт=\"20/120\"", xml);
            var back = new ExpInvoiceDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal(new[] { "без НДС", "20/120", "НДС исчисляется налоговым агентом" }, back.Products.Select(p => p.TaxRate));
            // For the fraction and tax-agent lines, the amount 20 comes back as a number text,
            // separate from the rate text.
            Assert.Equal(new[] { "без НДС", "20", "20" }, back.Products.Select(p => p.TaxAmount));
        }

        /// <summary>
        /// Each corrected field holds an initial value, a corrected value and the increase or
        /// decrease between them. The helper fixes the tax rate at 20% and the excise at без акциза
        /// on both sides. Callers pass null for the direction of change that does not apply.
        /// </summary>
        private static CorrectedProduct Corrected(string name, string before, string after, string increase, string decrease, string taxBefore, string taxAfter)
        {
            var product = new CorrectedProduct { Name = name };
            product.TaxRate.InitialValue = product.TaxRate.CorrectedValue = "20%";
            product.TotalAmountIncludingTaxes.InitialValue = before;
            product.TotalAmountIncludingTaxes.CorrectedValue = after;
            product.TotalAmountIncludingTaxes.TotalIncrease = increase;
            product.TotalAmountIncludingTaxes.TotalDecrease = decrease;
            product.TaxAmount.InitialValue = taxBefore;
            product.TaxAmount.CorrectedValue = taxAfter;
            product.ExciseTaxAmount.InitialValue = product.ExciseTaxAmount.CorrectedValue = "без акциза";
            return product;
        }

        [Fact]
        public void CorExpInvoiceExportsIncreaseAndDecreaseLinesAndImportsThemBack()
        {
            var document = new CorExpInvoiceDocument
            {
                DocumentFunction = CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor,
                FileIdentifier = "ON_NKORSCHFDOPPR_1",
                Number = "103",
                Date = new DateTime(2024, 3, 5),
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Продавец",
                Seller = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Продавец", Inn = SellerInn, Kpp = "770101001" },
                Buyer = new Party.UlEconomicLifeParticipiantInfo { Name = "ООО Покупатель", Inn = BuyerInn, Kpp = "770201001" },
                TotalIncrease = new TotalDifference { TotalAmountIncludingTaxes = 60m, TaxAmount = 10m, HasNDS = true },
                TotalDecrease = new TotalDifference { TotalAmountIncludingTaxes = 30m, TaxAmount = 5m, HasNDS = true }
            };
            // CorrectionSchFact lists the invoice being corrected by its number and date, here the
            // one numbered 101.
            document.CorrectionSchFact.Add(new K27.SchFactInfo { Number = "101", Date = new DateTime(2024, 3, 1) });
            // The area of authority is overridden, while the signer status keeps Signer's default.
            document.Signers.Add(Signer(SellerInn, AreaOfAuthorityType.PersonResponsibleForSigningInvoices));
            // The first line goes from 240 to 300, an increase of 60, with tax from 40 to 50. The
            // second goes from 120 to 90, a decrease of 30, with tax from 20 to 15. The tax
            // differences are never set, yet the import yields 10 and 5, so export or import works
            // them out from the initial and corrected tax amounts.
            document.Products.Add(Corrected("Стол", "240", "300", "60", null, "40", "50"));
            document.Products.Add(Corrected("Стул", "120", "90", null, "30", "20", "15"));

            var xml = document.ExportToXmlString();

            Assert.Contains("КНД=\"1115127\"", xml);
            Assert.Contains($"ИННЮЛ=\"{BuyerInn}\"", xml);
            // СтоимУвел and СтоимУм carry the increase and decrease amounts of the lines that have
            // them.
            Assert.Contains("СтоимУвел=\"60\"", xml);
            Assert.Contains("СтоимУм=\"30\"", xml);
            var back = new CorExpInvoiceDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("103", back.Number);
            Assert.Equal(BuyerInn, ((Party.UlEconomicLifeParticipiantInfo)back.Buyer).Inn);
            Assert.Equal(new[] { "60", null }, back.Products.Select(p => p.TotalAmountIncludingTaxes.TotalIncrease));
            Assert.Equal(new[] { null, "30" }, back.Products.Select(p => p.TotalAmountIncludingTaxes.TotalDecrease));
            Assert.Equal(new[] { "300", "90" }, back.Products.Select(p => p.TotalAmountIncludingTaxes.CorrectedValue));
            // Only the first line has a tax increase and only the second a tax decrease, matching
            // 50 − 40 = 10 and 20 − 15 = 5.
            Assert.Equal(new[] { "10", null }, back.Products.Select(p => p.TaxAmount.TotalIncrease));
            Assert.Equal(new[] { null, "5" }, back.Products.Select(p => p.TaxAmount.TotalDecrease));
            Assert.Equal(60m, back.TotalIncrease.TotalAmountIncludingTaxes);
            Assert.Equal(30m, back.TotalDecrease.TotalAmountIncludingTaxes);
        }
    }
}
