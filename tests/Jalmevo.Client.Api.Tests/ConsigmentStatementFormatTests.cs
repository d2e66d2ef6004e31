/*
 * Round-trips four formalized document types through their FNS XML form. A factory method builds
 * each filled document, ExportToXmlString writes it, and the Dokument helper checks the format
 * version and returns the Документ element for attribute-level assertions. ImportFromXmlString, or
 * the static ImportFromXmlBytes, then reads it into a fresh object. Fill and SetEntrepreneur
 * decide which signer branch is populated, so each type is tested once with a legal-entity signer
 * and once with an entrepreneur signer. The bytes tests feed the exported XML through AsFormat501,
 * which renames the operator element and attribute and re-encodes the text, to check that import
 * also accepts that variant.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Jalmevo.Client.Api.Entity;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// Товарная накладная ТОРГ-12 (КНД 1175004) и её титул покупателя (1175005),
    /// акт о выполнении работ (1175006) и его титул заказчика (1175007): XML ФНС и обратно.
    /// </summary>
    public class ConsigmentStatementFormatTests
    {
        /// <summary>
        /// Parses the exported text and asserts that the root's ВерсФорм attribute is "5.01" before
        /// anything else is checked. It returns the root's Документ child, which holds the KND
        /// code, the body element and Подписант. The root itself comes out through file, so callers
        /// can inspect ИдФайл and СвУчДокОбор.
        /// </summary>
        private static XElement Dokument(string xml, out XElement file)
        {
            file = XDocument.Parse(xml).Root;
            Assert.Equal("5.01", (string)file.Attribute("ВерсФорм"));
            return file.Element("Документ");
        }

        /// <summary>Тот же файл в формате 5.01 (сведения об операторе без «СФ»), как его присылает контрагент.</summary>
        private static byte[] AsFormat501(string xml)
        {
            // Plain text replacement renames every occurrence of the two names, whether element,
            // attribute or text: СвОЭДОтпрСФ becomes СвОЭДОтпр and ИдЭДОСФ becomes ИдЭДО. The
            // result is encoded with code page 1251, so import has to start from bytes rather than
            // a string, which is the path ImportFromXmlBytes covers.
            return Encoding.GetEncoding(1251).GetBytes(xml.Replace("СвОЭДОтпрСФ", "СвОЭДОтпр").Replace("ИдЭДОСФ", "ИдЭДО"));
        }

        /// <summary>
        /// Sets the operator and makes the signer a legal entity by clearing IndividualEntrepreneur
        /// and writing into the existing JuristicPerson, so the signer must already hold a
        /// JuristicPerson instance. Every factory below calls this on a freshly constructed
        /// document. The signer's INN equals the seller's and the vendor's INN used in those
        /// factories.
        /// </summary>
        private static void Fill(EdxOperator edxOperator, Signer signer)
        {
            edxOperator.Name = "ООО Оператор";
            edxOperator.Inn = "7705000001";
            edxOperator.Identifier = "2AL";
            signer.IndividualEntrepreneur = null;
            signer.JuristicPerson.Inn = "7701234567";
            signer.JuristicPerson.LastName = "Иванов";
            signer.JuristicPerson.FirstName = "Иван";
            signer.JuristicPerson.JobTitle = "Директор";
        }

        /// <summary>
        /// Swaps the signer to the entrepreneur branch: JuristicPerson becomes null so only the ИП
        /// element can be written. The import tests then expect JuristicPerson to stay null and
        /// RegistrationRequisites to come back as this exact string.
        /// </summary>
        private static void SetEntrepreneur(Signer signer)
        {
            signer.JuristicPerson = null;
            signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner
            {
                Inn = "500100732259", LastName = "Петров", FirstName = "Пётр", RegistrationRequisites = "ОГРНИП 304500116000157"
            };
        }

        /// <summary>
        /// Builds a consignment note whose numbers agree line by line: 10 units at 5 give 50
        /// without tax, 20 percent of 50 is 10, and 50 plus 10 is 60, the value asserted on both
        /// the product and the result string. The result string mixes string and decimal
        /// properties, so export has to format both kinds; 60m is expected to come out as "60" in
        /// ВсегоНакл.
        /// </summary>
        private static FormalizedConsigmentDocument NewConsigment()
        {
            var document = new FormalizedConsigmentDocument { Number = "12", Date = new DateTime(2024, 3, 1), OperationTypeCode = "01" };
            document.Seller.Identifier = "2AL-SELLER";
            document.Seller.Inn = "7701234567";
            document.Seller.Kpp = "770101001";
            document.Seller.Name.Organization = "ООО Продавец";
            document.Payer.Identifier = "2AL-PAYER";
            document.Payer.Inn = "7709876543";
            document.Payer.Kpp = "770901001";
            document.Payer.Name.Organization = "ООО Покупатель";
            Fill(document.Operator, document.Signer);
            document.Table.Products.Add(new ConsigmentProduct
            {
                ProductNumber = "1", Name = "Гвозди", Quantity = "10", UnitRate = 5m,
                TotalAmountExcludingTaxes = 50m, TaxRate = 20m, TaxAmount = 10m, TotalAmountIncludingTaxes = 60m
            });
            document.Table.ResultString.TotalAmountExcludingTaxes = "50";
            document.Table.ResultString.TaxAmount = "10";
            document.Table.ResultString.TotalAmountIncludingTaxes = 60m;
            return document;
        }

        /// <summary>
        /// Builds a work acceptance statement with one work whose figures add up: 1 unit at 1000 is
        /// 1000, tax 200, total 1200. The same totals sit on WorksDescription, and export writes
        /// them as "1200" in ОписРабот. Customer gets only an identifier, which the tests read back
        /// from СвУчДокОбор and the imported object.
        /// </summary>
        private static FormalizedStatementDocument NewStatement()
        {
            var document = new FormalizedStatementDocument { Number = "7", Date = new DateTime(2024, 4, 2), DocumentTime = "10.15.00", Title = "Акт сдачи-приемки" };
            document.Vendor.Identifier = "2AL-VENDOR";
            document.Vendor.Inn = "7701234567";
            document.Vendor.Kpp = "770101001";
            document.Vendor.Name.Organization = "ООО Исполнитель";
            document.Customer.Identifier = "2AL-CUSTOMER";
            Fill(document.Operator, document.Signer);
            document.WorkOfficialPerson.OfficialPerson.FullName.LastName = "Сидоров";
            document.WorkOfficialPerson.OfficialPerson.Position = "Прораб";
            document.WorksDescription.TotalAmountExcludingTaxes = 1000m;
            document.WorksDescription.TotalTaxAmount = 200m;
            document.WorksDescription.TotalAmountIncludingTaxes = 1200m;
            document.WorksDescription.Works.Add(new FormalizedStatementWork
            {
                Name = "Монтаж", UnitName = "шт", Quantity = 1m, UnitRate = 1000m,
                TotalAmountExcludingTaxes = 1000m, TaxAmount = 200m, TotalAmountIncludingTaxes = 1200m
            });
            return document;
        }

        /// <summary>
        /// Buyer title for the consignment note: VendorTitle points back at the seller's document
        /// by file identifier, number and date, and the export test checks that these land in ИдТНО
        /// and СвТНП. CargoReceivedBy supplies the position asserted on ГрузПолучил.
        /// </summary>
        private static FormalizedConsigmentCustomerTitleDocument NewConsigmentTitle()
        {
            var document = new FormalizedConsigmentCustomerTitleDocument { Date = new DateTime(2024, 3, 5) };
            document.Seller.Identifier = "2AL-SELLER";
            document.Payer.Identifier = "2AL-PAYER";
            Fill(document.Operator, document.Signer);
            document.VendorTitle.DocumentFileIdentifier = "DP_OTORG12_1";
            document.VendorTitle.Number = "12";
            document.VendorTitle.Date = new DateTime(2024, 3, 1);
            document.CargoReceivedBy.FullName.LastName = "Смирнов";
            document.CargoReceivedBy.Position = "Кладовщик";
            return document;
        }

        /// <summary>
        /// Customer title for the statement: VendorTitle refers to the vendor's act by file
        /// identifier, number and date, and Claims is exported as the Претенз attribute of Принял.
        /// </summary>
        private static FormalizedStatementCustomerTitleDocument NewStatementTitle()
        {
            var document = new FormalizedStatementCustomerTitleDocument { Date = new DateTime(2024, 4, 5), Claims = "Претензий нет" };
            document.Vendor.Identifier = "2AL-VENDOR";
            document.Customer.Identifier = "2AL-CUSTOMER";
            Fill(document.Operator, document.Signer);
            document.VendorTitle.DocumentFileIdentifier = "DP_IAKTPRM_1";
            document.VendorTitle.Number = "7";
            document.VendorTitle.Date = new DateTime(2024, 4, 2);
            return document;
        }

        [Fact]
        public void FormalizedConsigment_ExportsTorg12AndImportsItBack()
        {
            var xml = NewConsigment().ExportToXmlString();

            // Only the Документ subtree is inspected here. The seller's organization name must
            // appear under ГрузОт and the payer's INN under Плательщик. Single throws on zero or
            // several matches, so each legal-entity party must produce exactly one СвЮЛ.
            var dokument = Dokument(xml, out var file);
            Assert.Equal("1175004", (string)dokument.Attribute("КНД"));
            var svTno = dokument.Element("СвТНО");
            Assert.Equal("Товарная накладная", (string)svTno.Attribute("НаимПервДок"));
            Assert.Equal("0330212", (string)svTno.Attribute("ОКУДПервДок"));
            Assert.Equal("ТОРГ-12", (string)svTno.Attribute("НомФорм"));
            Assert.Equal("ООО Продавец", (string)svTno.Element("ГрузОт").Descendants("СвЮЛ").Single().Attribute("НаимОрг"));
            Assert.Equal("7709876543", (string)svTno.Element("Плательщик").Descendants("СвЮЛ").Single().Attribute("ИННЮЛ"));
            Assert.Equal("60", (string)svTno.Descendants("ВсегоНакл").Single().Attribute("СумУчНДСВс"));
            Assert.Equal("Директор", (string)dokument.Element("Подписант").Element("ЮЛ").Attribute("Должн"));

            // Import goes into a new default object, so every asserted value has to come from the
            // XML and not from the factory. IndividualEntrepreneur being null shows that import
            // fills only the signer branch present in the file.
            var imported = new FormalizedConsigmentDocument();
            imported.ImportFromXmlString(xml);

            Assert.Equal("12", imported.Number);
            Assert.Equal(new DateTime(2024, 3, 1), imported.Date);
            Assert.Equal("2AL-SELLER", imported.Seller.Identifier);
            Assert.Equal("ООО Продавец", imported.Seller.Name.Organization);
            Assert.Equal("2AL-PAYER", imported.Payer.Identifier);
            Assert.Equal("7709876543", imported.Payer.Inn);
            Assert.Equal("2AL", imported.Operator.Identifier);
            Assert.Equal(60m, imported.Table.Products.Single().TotalAmountIncludingTaxes);
            Assert.Equal(60m, imported.Table.ResultString.TotalAmountIncludingTaxes);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
            Assert.Null(imported.Signer.IndividualEntrepreneur);
        }

        [Fact]
        public void FormalizedConsigment_EntrepreneurSignerAndPersonPayerComeBack()
        {
            // The payer becomes an individual entrepreneur: LegalForm Ip together with a
            // twelve-digit INN and a person name. Export writes that name under ФИОИП inside
            // Плательщик, and import turns it back into LegalForm.Ip.
            var document = NewConsigment();
            SetEntrepreneur(document.Signer);
            document.Payer.LegalForm = LegalFormType.Ip;
            document.Payer.Inn = "500100732259";
            document.Payer.Name.Person = new PersonName { LastName = "Кузнецов", FirstName = "Олег" };

            var xml = document.ExportToXmlString();

            var dokument = Dokument(xml, out _);
            Assert.Equal("500100732259", (string)dokument.Element("Подписант").Element("ИП").Attribute("ИННФЛ"));
            Assert.Equal("Кузнецов", (string)dokument.Descendants("Плательщик").Descendants("ФИОИП").Single().Attribute("Фамилия"));

            var imported = new FormalizedConsigmentDocument();
            imported.ImportFromXmlString(xml);

            Assert.Null(imported.Signer.JuristicPerson);
            Assert.Equal("ОГРНИП 304500116000157", imported.Signer.IndividualEntrepreneur.RegistrationRequisites);
            Assert.Equal(LegalFormType.Ip, imported.Payer.LegalForm);
            Assert.Equal("Кузнецов", imported.Payer.Name.Person.LastName);
        }

        [Fact]
        public void FormalizedConsigment_Format501IsImportedFromBytes()
        {
            // The exported string is renamed and re-encoded before import. This checks that
            // ImportFromXmlBytes accepts the operator details under СвОЭДОтпр and ИдЭДО and still
            // reads the parties, totals, operator identifier and signer.
            var imported = FormalizedConsigmentDocument.ImportFromXmlBytes(AsFormat501(NewConsigment().ExportToXmlString()));

            Assert.Equal("12", imported.Number);
            Assert.Equal("2AL-PAYER", imported.Payer.Identifier);
            Assert.Equal("ООО Продавец", imported.Seller.Name.Organization);
            Assert.Equal("2AL", imported.Operator.Identifier);
            Assert.Equal(60m, imported.Table.ResultString.TotalAmountIncludingTaxes);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }

        [Fact]
        public void FormalizedStatement_ExportsActAndImportsItBack()
        {
            var xml = NewStatement().ExportToXmlString();

            // For the act, ИдОтпр of СвУчДокОбор comes from Vendor and ИдПок from Customer. The
            // 1200 total from NewStatement appears as the string "1200" on ОписРабот.
            var dokument = Dokument(xml, out var file);
            Assert.Equal("1175006", (string)dokument.Attribute("КНД"));
            Assert.Equal("2AL-VENDOR", (string)file.Element("СвУчДокОбор").Attribute("ИдОтпр"));
            Assert.Equal("2AL-CUSTOMER", (string)file.Element("СвУчДокОбор").Attribute("ИдПок"));
            var svAktI = dokument.Element("СвАктИ");
            Assert.Equal("Акт о выполнении работ (оказании услуг)", (string)svAktI.Attribute("НаимПервДок"));
            Assert.Equal("ООО Исполнитель", (string)svAktI.Element("Исполнитель").Descendants("СвЮЛ").Single().Attribute("НаимОрг"));
            Assert.Equal("1200", (string)svAktI.Element("ОписРабот").Attribute("СумУчНДСИт"));

            var imported = new FormalizedStatementDocument();
            imported.ImportFromXmlString(xml);

            Assert.Equal("7", imported.Number);
            Assert.Equal(new DateTime(2024, 4, 2), imported.Date);
            Assert.Equal("2AL-VENDOR", imported.Vendor.Identifier);
            Assert.Equal("ООО Исполнитель", imported.Vendor.Name.Organization);
            Assert.Equal("2AL-CUSTOMER", imported.Customer.Identifier);
            Assert.Equal(1200m, imported.WorksDescription.TotalAmountIncludingTaxes);
            Assert.Equal(1200m, imported.WorksDescription.Works.Single().TotalAmountIncludingTaxes);
            Assert.Equal("Прораб", imported.WorkOfficialPerson.OfficialPerson.Position);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }

        [Fact]
        public void FormalizedStatement_EntrepreneurSignerAndVendorComeBack()
        {
            var document = NewStatement();
            SetEntrepreneur(document.Signer);
            // An entrepreneur vendor is written as СвФЛ with ИННФЛ inside Исполнитель, unlike the
            // consignment payer, which goes under ФИОИП. Signer and vendor share one INN, so both
            // assertions expect the same value.
            document.Vendor.LegalForm = LegalFormType.Ip;
            document.Vendor.Inn = "500100732259";
            document.Vendor.Name.Person = new PersonName { LastName = "Петров", FirstName = "Пётр" };

            var xml = document.ExportToXmlString();

            var dokument = Dokument(xml, out _);
            Assert.Equal("500100732259", (string)dokument.Element("Подписант").Element("ИП").Attribute("ИННФЛ"));
            Assert.Equal("500100732259", (string)dokument.Descendants("Исполнитель").Descendants("СвФЛ").Single().Attribute("ИННФЛ"));

            var imported = new FormalizedStatementDocument();
            imported.ImportFromXmlString(xml);

            Assert.Null(imported.Signer.JuristicPerson);
            Assert.Equal("ОГРНИП 304500116000157", imported.Signer.IndividualEntrepreneur.RegistrationRequisites);
            Assert.Equal(LegalFormType.Ip, imported.Vendor.LegalForm);
            Assert.Equal("Петров", imported.Vendor.Name.Person.LastName);
        }

        [Fact]
        public void FormalizedStatement_Format501IsImportedFromBytes()
        {
            // Besides parties and totals, this checks that DocumentTime keeps its "10.15.00" text
            // through the renamed 1251 file.
            var imported = FormalizedStatementDocument.ImportFromXmlBytes(AsFormat501(NewStatement().ExportToXmlString()));

            Assert.Equal("7", imported.Number);
            Assert.Equal(new DateTime(2024, 4, 2), imported.Date);
            Assert.Equal("10.15.00", imported.DocumentTime);
            Assert.Equal("ООО Исполнитель", imported.Vendor.Name.Organization);
            Assert.Equal("2AL-CUSTOMER", imported.Customer.Identifier);
            Assert.Equal(1200m, imported.WorksDescription.TotalAmountIncludingTaxes);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }

        [Fact]
        public void FormalizedConsigmentCustomerTitle_ExportsBuyerTitleAndImportsItBack()
        {
            var xml = NewConsigmentTitle().ExportToXmlString();

            // The buyer title writes the seller as ИдОтпр and the payer as ИдПок. Its body СвТНП
            // repeats the note's name and form attributes and carries the note's number in НомТН.
            var dokument = Dokument(xml, out var file);
            Assert.Equal("1175005", (string)dokument.Attribute("КНД"));
            Assert.Equal("2AL-SELLER", (string)file.Element("СвУчДокОбор").Attribute("ИдОтпр"));
            Assert.Equal("2AL-PAYER", (string)file.Element("СвУчДокОбор").Attribute("ИдПок"));
            var svTnp = dokument.Element("СвТНП");
            Assert.Equal("Товарная накладная", (string)svTnp.Attribute("НаимПервДок"));
            Assert.Equal("0330212", (string)svTnp.Attribute("ОКУДПервДок"));
            Assert.Equal("ТОРГ-12", (string)svTnp.Attribute("НомФорм"));
            Assert.Equal("12", (string)svTnp.Attribute("НомТН"));
            // ИдТНО sits directly under Документ, outside СвТНП, and holds the seller file
            // identifier set in VendorTitle.
            Assert.Equal("DP_OTORG12_1", (string)dokument.Element("ИдТНО").Attribute("ИдФайлТН"));
            Assert.Equal("Кладовщик", (string)svTnp.Descendants("ГрузПолучил").Single().Attribute("Должность"));

            var imported = new FormalizedConsigmentCustomerTitleDocument();
            imported.ImportFromXmlString(xml);

            // The factory never sets DocumentFileIdentifier, so export generates the root's ИдФайл
            // and import must read it back into the property. Comparing with the parsed root works
            // whatever identifier was generated.
            Assert.Equal((string)file.Attribute("ИдФайл"), imported.DocumentFileIdentifier);
            Assert.Equal("2AL-SELLER", imported.Seller.Identifier);
            Assert.Equal("2AL-PAYER", imported.Payer.Identifier);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
            Assert.Null(imported.Signer.IndividualEntrepreneur);
        }

        [Fact]
        public void FormalizedConsigmentCustomerTitle_EntrepreneurSignerComesBack()
        {
            var document = NewConsigmentTitle();
            SetEntrepreneur(document.Signer);

            var xml = document.ExportToXmlString();

            // The signer branch is checked straight from the parsed Документ; import must then
            // restore the entrepreneur and leave JuristicPerson null.
            Assert.Equal("500100732259", (string)Dokument(xml, out _).Element("Подписант").Element("ИП").Attribute("ИННФЛ"));
            var imported = new FormalizedConsigmentCustomerTitleDocument();
            imported.ImportFromXmlString(xml);
            Assert.Null(imported.Signer.JuristicPerson);
            Assert.Equal("ОГРНИП 304500116000157", imported.Signer.IndividualEntrepreneur.RegistrationRequisites);
        }

        [Fact]
        public void FormalizedConsigmentCustomerTitle_Format501IsImportedFromBytes()
        {
            // After the renamed 1251 import of the buyer title, only the party identifiers and the
            // signer are checked.
            var imported = FormalizedConsigmentCustomerTitleDocument.ImportFromXmlBytes(AsFormat501(NewConsigmentTitle().ExportToXmlString()));

            Assert.Equal("2AL-SELLER", imported.Seller.Identifier);
            Assert.Equal("2AL-PAYER", imported.Payer.Identifier);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }

        [Fact]
        public void FormalizedStatementCustomerTitle_ExportsCustomerTitleAndImportsItBack()
        {
            var xml = NewStatementTitle().ExportToXmlString();

            // In the statement's customer title, the customer identifier is written as ИдОтпр and
            // the vendor's as ИдПок, the reverse of the vendor's act above.
            var dokument = Dokument(xml, out var file);
            Assert.Equal("1175007", (string)dokument.Attribute("КНД"));
            Assert.Equal("2AL-CUSTOMER", (string)file.Element("СвУчДокОбор").Attribute("ИдОтпр"));
            Assert.Equal("2AL-VENDOR", (string)file.Element("СвУчДокОбор").Attribute("ИдПок"));
            var svAktI = dokument.Element("СвАктИ");
            Assert.Equal("Акт о выполнении работ (оказании услуг)", (string)svAktI.Attribute("НаимПервДок"));
            // The act's own number sits in a nested СвАктИ inside the outer СвАктИ; here it is "7"
            // from VendorTitle.Number.
            Assert.Equal("7", (string)svAktI.Element("СвАктИ").Attribute("НомАкт"));
            Assert.Equal("Претензий нет", (string)svAktI.Element("Принял").Attribute("Претенз"));

            var imported = new FormalizedStatementCustomerTitleDocument();
            imported.ImportFromXmlString(xml);

            // As with the consignment title, DocumentFileIdentifier is generated on export and
            // must be read back from ИдФайл.
            Assert.Equal((string)file.Attribute("ИдФайл"), imported.DocumentFileIdentifier);
            Assert.Equal("2AL-VENDOR", imported.Vendor.Identifier);
            Assert.Equal("2AL-CUSTOMER", imported.Customer.Identifier);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }

        [Fact]
        public void FormalizedStatementCustomerTitle_EntrepreneurSignerComesBack()
        {
            var document = NewStatementTitle();
            SetEntrepreneur(document.Signer);

            var xml = document.ExportToXmlString();

            Assert.Equal("500100732259", (string)Dokument(xml, out _).Element("Подписант").Element("ИП").Attribute("ИННФЛ"));
            var imported = new FormalizedStatementCustomerTitleDocument();
            imported.ImportFromXmlString(xml);
            Assert.Null(imported.Signer.JuristicPerson);
            Assert.Equal("ОГРНИП 304500116000157", imported.Signer.IndividualEntrepreneur.RegistrationRequisites);
        }

        [Fact]
        public void FormalizedStatementCustomerTitle_Format501IsImportedFromBytes()
        {
            var imported = FormalizedStatementCustomerTitleDocument.ImportFromXmlBytes(AsFormat501(NewStatementTitle().ExportToXmlString()));

            Assert.Equal("2AL-VENDOR", imported.Vendor.Identifier);
            Assert.Equal("2AL-CUSTOMER", imported.Customer.Identifier);
            Assert.Equal("Директор", imported.Signer.JuristicPerson.JobTitle);
        }
    }
}
