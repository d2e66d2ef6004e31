/*
 * Round-trip tests for four EDI document classes (DESADV, PRICAT, ORDERS, ORDRSP). Each test
 * builds a document from the shared helpers, exports it with ExportToXmlString, checks a few
 * literal XML fragments, imports the text into a new instance with ImportFromXmlString, and
 * compares fields. Fill, Price and Product build the same participants and the same two products
 * in every test. That lets AssertGoods check the goods in one place, and lets the expected INN,
 * GLN, KPP and bank values be worked out from the arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.Entity;
using Xunit;
using OrdersType = Jalmevo.Client.Api.Document.Orders.OrdersType;
using OrdrspType = Jalmevo.Client.Api.Document.Ordrsp.OrdrspType;

namespace Jalmevo.Client.Api.Tests
{
    public class EdiFormatTests
    {
        // Всё, что читает экспорт DESADV/PRICAT: руководитель, бухгалтер, подписант, банк
        internal static ParticipantData Fill(ParticipantData participant, string inn, string surname)
        {
            // Id and Inn both take the INN passed in, so a test can assert either one against the
            // same string.
            participant.Id = inn;
            // The GLN is the INN with "46" in front, e.g. "7702000002" gives "467702000002", which
            // the PRICAT test looks for in the XML and after import.
            participant.GLN = "46" + inn;
            participant.Inn = inn;
            // The KPP is the first four characters of the INN plus "01001", e.g. "7701000001"
            // gives "770101001", which the ORDERS test asserts. An INN shorter than four
            // characters makes Substring throw.
            participant.Kpp = inn.Substring(0, 4) + "01001";
            participant.Address = "Москва";
            participant.User = new UserType
            {
                Ceo = new PersonData { SURNAME = surname, NAME = "Иван" },
                Accountant = new PersonData { SURNAME = "Сидорова" },
                SubscriptionDoc = new PersonData { SURNAME = surname, OFFICIALDUTIES = "Директор" }
            };
            // Both participants get the same bank data, so a test may check BIK, INN or RCA on
            // either side. RCA is a 20-digit decimal literal, and the tests check that it comes
            // back exactly.
            participant.Bank = new BankData { BIK = "044525225", NAME = "Банк", INN = "7707083893", RCA = 40702810900000000001m };
            // Returns the same instance it was given, so it works inside object initializers and
            // also as a plain call on a participant the document already holds.
            return participant;
        }

        /// <summary>
        /// Every price gets VAT "20" and new, empty Excise and Discount objects rather than null.
        /// </summary>
        internal static PriceType Price(string price) =>
            new PriceType { Price = price, Vat = "20", Excise = new ExciseData(), Discount = new DiscountType() };

        internal static ProductData Product(string num, string name, string gtin, string price)
        {
            // QuantityDetail is not set in this initializer, so the lines below write into the
            // instance ProductData already holds.
            var product = new ProductData
            {
                Num = num,
                Name = name,
                Identification = new IdentificationData { GTIN = gtin, VSD = new VSDType() },
                PriceInformation = Price(price),
                Package = new UpperPachageData { QuntityLowerPackage = 1, Packag = new List<PackagType>() }
            };
            // The default quantity is 2. Some tests then replace the second product's quantity
            // with a fractional value.
            product.QuantityDetail.Quantity = 2;
            product.QuantityDetail.Measure = "шт";
            return product;
        }

        /// <summary>
        /// Assert.Equal on sequences compares item by item in order, so import must keep the
        /// products in export order: the table first, then the chair.
        /// </summary>
        private static void AssertGoods(ProductData[] products)
        {
            Assert.Equal(new[] { "Стол", "Стул" }, products.Select(p => p.Name));
            Assert.Equal(new[] { "4600000000011", "4600000000028" }, products.Select(p => p.Identification.GTIN));
            // Prices are compared as strings, so "100" must come back unchanged and not
            // reformatted, for example as "100.00".
            Assert.Equal(new[] { "100", "50" }, products.Select(p => p.PriceInformation.Price));
        }

        [Fact]
        public void DesadvExportsToXmlAndImportsBack()
        {
            var document = new DesadvDocument
            {
                Number = "DN-7",
                DateSys = new DateTime(2024, 5, 1),
                TimeSys = new DateTime(2024, 5, 1, 14, 30, 0),
                Supplier = Fill(new ParticipantData(), "7701000001", "Иванов"),
                Buyer = Fill(new ParticipantData(), "7702000002", "Петров"),
                QuantityTypeGoods = 2,
                GrossPrice = Price("150")
            };
            document.Orders.Add(new OrderData { Id = "1", Num = "ORD-1", Date = new DateTime(2024, 4, 30) });
            document.Products.Add(Product("1", "Стол", "4600000000011", "100"));
            document.Products.Add(Product("2", "Стул", "4600000000028", "50"));
            // A fractional quantity checks that decimals survive the text format, not just whole
            // numbers.
            document.Products[1].QuantityDetail.Quantity = 2.5m;

            var xml = document.ExportToXmlString();

            // The date is written as day.month.year with two-digit day and month: 1 May 2024
            // becomes "01.05.2024".
            Assert.Contains("<DATESYS>01.05.2024</DATESYS>", xml);
            Assert.Contains("<INN>7702000002</INN>", xml);
            Assert.Contains("<GTIN>4600000000028</GTIN>", xml);
            // A fresh instance, so every asserted value can only have come from the XML text.
            var back = new DesadvDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("DN-7", back.Number);
            // The whole DateTime is compared, so the import must restore both the date and the
            // time of day.
            Assert.Equal(new DateTime(2024, 5, 1, 14, 30, 0), back.TimeSys);
            Assert.Equal("ORD-1", back.Orders.Single().Num);
            Assert.Equal(new DateTime(2024, 4, 30), back.Orders.Single().Date);
            Assert.Equal("Иванов", back.Supplier.User.Ceo.SURNAME);
            Assert.Equal("Директор", back.Supplier.User.SubscriptionDoc.OFFICIALDUTIES);
            Assert.Equal("7702000002", back.Buyer.Inn);
            Assert.Equal("150", back.GrossPrice.Price);
            AssertGoods(back.Products.ToArray());
            Assert.Equal(2.5m, back.Products[1].QuantityDetail.Quantity);
            Assert.Equal("044525225", back.Supplier.Bank.BIK);
            Assert.Equal("7707083893", back.Buyer.Bank.INN);
            Assert.Equal(40702810900000000001m, back.Buyer.Bank.RCA);
        }

        [Fact]
        public void PricatExportsToXmlAndImportsBack()
        {
            // PricatDocument already holds its Pricat, Doc, Supplier, Buyer and Goods objects,
            // which are filled in place here rather than replaced.
            var document = new PricatDocument();
            document.Pricat.Num = "PL-3";
            document.Pricat.Action = "new";
            document.Doc.Contract = new ContractData { Num = "Д-12" };
            document.Doc.Annex = new AnnexData { Num = "1" };
            document.Doc.Invoice = new InvoiceData { Num = "С-5" };
            Fill(document.Supplier, "7701000001", "Иванов");
            Fill(document.Buyer, "7702000002", "Петров");
            document.Goods.Products.Add(Product("1", "Стол", "4600000000011", "100"));
            document.Goods.Products.Add(Product("2", "Стул", "4600000000028", "50"));

            var xml = document.ExportToXmlString();

            Assert.Contains("<NUM>PL-3</NUM>", xml);
            // The buyer's GLN from Fill, "46" plus "7702000002".
            Assert.Contains("<GLN>467702000002</GLN>", xml);
            Assert.Contains("<PRICE>50</PRICE>", xml);
            var back = new PricatDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("PL-3", back.Pricat.Num);
            Assert.Equal("Д-12", back.Doc.Contract.Num);
            Assert.Equal("Иванов", back.Supplier.User.Ceo.SURNAME);
            Assert.Equal("467702000002", back.Buyer.GLN);
            AssertGoods(back.Goods.Products.ToArray());
        }

        [Fact]
        public void OrdersExportsToXmlAndImportsBack()
        {
            // OrdersType here is the alias for the class in the Document.Orders namespace, whose
            // ACTION and STATUS strings are set directly.
            var document = new OrdersDocument
            {
                Id = "42",
                Number = "ORD-42",
                DateSys = new DateTime(2024, 5, 2),
                TimeSys = new DateTime(2024, 5, 2, 9, 15, 0),
                OrdersType = new OrdersType { ACTION = "new", STATUS = "1" },
                Supplier = Fill(new ParticipantData(), "7701000001", "Иванов"),
                Buyer = Fill(new ParticipantData(), "7702000002", "Петров")
            };
            document.Pricats.Add(new PricatType { Id = "3", Num = "PL-3", Date = new DateTime(2024, 4, 1) });
            var goods = new GoodsData { QuantityTypeGoods = 2 };
            goods.Products.Add(Product("1", "Стол", "4600000000011", "100"));
            goods.Products.Add(Product("2", "Стул", "4600000000028", "50"));
            // The second quantity becomes 300.5, a value with both integer and fractional digits,
            // for the round trip.
            goods.Products[1].QuantityDetail.Quantity = 300.5m;
            document.Goods.Add(goods);

            var xml = document.ExportToXmlString();

            Assert.Contains("<NUMBER>ORD-42</NUMBER>", xml);
            // The time is written as hour.minute.second with dots: 09:15:00 becomes "09.15.00".
            Assert.Contains("<TIMESYS>09.15.00</TIMESYS>", xml);
            Assert.Contains("<KPP>770101001</KPP>", xml);
            var back = new OrdersDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("ORD-42", back.Number);
            // TIMESYS holds only "09.15.00", yet the expected value is 2 May 2024 at 09:15. The
            // import therefore has to take the date part from somewhere else in the document, not
            // from TIMESYS alone.
            Assert.Equal(new DateTime(2024, 5, 2, 9, 15, 0), back.TimeSys);
            Assert.Equal("new", back.OrdersType.ACTION);
            Assert.Equal(new DateTime(2024, 4, 1), back.Pricats.Single().Date);
            Assert.Equal("7701000001", back.Supplier.Inn);
            Assert.Equal("Петров", back.Buyer.User.Ceo.SURNAME);
            AssertGoods(back.Goods.Single().Products.ToArray());
            Assert.Equal(300.5m, back.Goods.Single().Products[1].QuantityDetail.Quantity);
            Assert.Equal("044525225", back.Buyer.Bank.BIK);
            Assert.Equal("7707083893", back.Supplier.Bank.INN);
            Assert.Equal(40702810900000000001m, back.Supplier.Bank.RCA);
        }

        [Fact]
        public void OrdrspExportsToXmlAndImportsBack()
        {
            var document = new OrdrspDocument
            {
                Id = "43",
                Number = "RSP-43",
                DateSys = new DateTime(2024, 5, 3),
                OrdrspType = new OrdrspType { ACTION = "accepted" },
                Order = new OrderData { Id = "42", Num = "ORD-42", Date = new DateTime(2024, 5, 2), DeliveryDate = new DateTime(2024, 5, 10) },
                Supplier = Fill(new ParticipantData(), "7701000001", "Иванов"),
                Buyer = Fill(new ParticipantData(), "7702000002", "Петров")
            };
            // QuantityTypeGoods is left at its default here. The test checks only the products.
            var goods = new GoodsData();
            goods.Products.Add(Product("1", "Стол", "4600000000011", "100"));
            goods.Products.Add(Product("2", "Стул", "4600000000028", "50"));
            document.Goods.Add(goods);

            var xml = document.ExportToXmlString();

            // DeliveryDate uses the same day.month.year format as DATESYS: 10 May 2024 becomes
            // "10.05.2024".
            Assert.Contains("<DELIVERYDATE>10.05.2024</DELIVERYDATE>", xml);
            Assert.Contains("<SURNAME>Петров</SURNAME>", xml);
            var back = new OrdrspDocument();
            back.ImportFromXmlString(xml);
            Assert.Equal("RSP-43", back.Number);
            Assert.Equal("accepted", back.OrdrspType.ACTION);
            Assert.Equal("ORD-42", back.Order.Num);
            // The delivery date is checked after import as well as in the XML text, so both
            // directions handle this field.
            Assert.Equal(new DateTime(2024, 5, 10), back.Order.DeliveryDate);
            Assert.Equal("7702000002", back.Buyer.Inn);
            AssertGoods(back.Goods.Single().Products.ToArray());
        }
    }
}
