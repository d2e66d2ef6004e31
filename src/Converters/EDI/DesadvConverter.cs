/*
 * Maps a shipment task between the DesadvDocument model and the DESADV tree used for the EDI
 * exchange, in both directions. The instance Convert builds a new DESADV. It hands the header
 * parts, the transport list and the product list to the public helper methods; each helper reads
 * the whole document and returns a detached subtree. The static Convert goes the other way. It
 * fills a DesadvDocument the caller already holds: it appends to that document's lists, replaces
 * its participant and price objects, and passes each product element to the private
 * ConvertProduct. Dates and times travel as strings. Outgoing, they are formatted by
 * GetShortDateString and GetShortTimeString; incoming, they are parsed by GetDateFromString and
 * EdiConverterUtils.GetTime, which always receives the date string together with the time string.
 */
namespace Jalmevo.Client.Api.Converters.EDI
{
    using System.Linq;

    using Jalmevo.Client.Api.Document.Desadv;
    using Jalmevo.Client.Api.Entity;
    using Jalmevo.Client.Api.Utils;

    /// <summary>
    ///     Конвертер задания на отгрузку EDI
    /// </summary>
    public class DesadvConverter
    {
        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADV</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADV Convert(DesadvDocument document)
        {
            // Each helper below is called once, and its result is placed directly into the new
            // tree. NUMBER is copied unchanged. DATESYS and TIMESYS are formatted separately from
            // DateSys and TimeSys; the static Convert later combines both strings to restore
            // TimeSys. The GOODS part is built inline. document.GrossPrice, its Excise and its
            // Discount are dereferenced without checks, so all three must be set, or a
            // NullReferenceException is thrown here. QUANTITYTYPEGOODS is copied from the document
            // as it is.
            return new DESADV
                       {
                           NUMBER = document.Number,
                           DATESYS = document.DateSys.GetShortDateString(),
                           TIMESYS = document.TimeSys.GetShortTimeString(),
                           HEAD = new DESADVHEAD
                                      {
                                          DOC = this.ConvertHeadDoc(document),
                                          SUPPLIER = this.ConvertHeadSupplier(document),
                                          BUYER = this.ConvertHeadBuyer(document)
                                      },
                           TRANSPORT = this.ConvertTransport(document),
                           GOODS = new DESADVGOODS
                                       {
                                           QUANTITYTYPEGOODS = document.QuantityTypeGoods,
                                           GROSSPRICE = new DESADVGOODSGROSSPRICE
                                                            {
                                                                PRICE = document.GrossPrice.Price,
                                                                WITHVAT = document.GrossPrice.WithVat,
                                                                PriceUnitOfMeasure = document.GrossPrice.PriceUnitOfMeasure,
                                                                COD = document.GrossPrice.Cod,
                                                                VAT = document.GrossPrice.Vat,
                                                                AMOUNTVAT = document.GrossPrice.AmountVat,
                                                                EXCISE = new DESADVGOODSGROSSPRICEEXCISE
                                                                             {
                                                                                 FEE = document.GrossPrice.Excise.Fee,
                                                                                 PERCENT = document.GrossPrice.Excise.Percent
                                                                             },
                                                                DISCONT = new DESADVGOODSGROSSPRICEDISCONT
                                                                              {
                                                                                  DISCONTPRICE = document.GrossPrice.Discount.DiscountPrice,
                                                                                  DISCONWITHVAT = document.GrossPrice.Discount.DiscountWithVat,
                                                                                  PERCENT = document.GrossPrice.Discount.Percent
                                                                              }
                                                            },
                                           PRODUCT = this.ConvertProducts(document)
                                       }
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADVHEADDOC</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADVHEADDOC ConvertHeadDoc(DesadvDocument document)
        {
            // Each of the four lists becomes an array of the same length and order through Select
            // and ToArray. An empty list gives an empty array, but a null list makes Select throw
            // ArgumentNullException. So Orders, Payments, Torgs, Contracts and every contract's
            // Annex must be non-null. Dates become short date strings and times become short time
            // strings. An order's DeliveryDate and DeliveryTime are copied unformatted. For
            // example, two contracts with one annex each give a CONTRACT array of length 2, and
            // each entry holds an ANNEX array of length 1.
            return new DESADVHEADDOC
                       {
                           ORDER = document.Orders.Select(
                               item => new DESADVHEADDOCORDER
                                           {
                                               ID = item.Id,
                                               NUM = item.Num,
                                               DeliveryDate = item.DeliveryDate,
                                               DeliveryTime = item.DeliveryTime,
                                               DATE = item.Date.GetShortDateString(),
                                               TIME = item.Time.GetShortTimeString()
                                           }).ToArray(),
                           PAYMENT = document.Payments.Select(
                               item => new DESADVHEADDOCPAYMENT
                                           {
                                               ID = item.Id,
                                               NUM = item.Num,
                                               DATE = item.Date.GetShortDateString(),
                                               DATEPAY = item.DatePay.GetShortDateString(),
                                               SUM = item.Sum,
                                           }).ToArray(),
                           TORG = document.Torgs.Select(
                               item => new DESADVHEADDOCTORG
                                           {
                                               ID = item.Id,
                                               NUM = item.Num,
                                               TTNEGAIS = item.TtnEgais,
                                               DATE = item.Date.GetShortDateString(),
                                               TIME = item.TIME.GetShortTimeString()
                                           }).ToArray(),
                           CONTRACT = document.Contracts.Select(
                               item => new DESADVHEADDOCCONTRACT
                                           {
                                               ID = item.Id,
                                               NUM = item.Num,
                                               START = item.Start.GetShortDateString(),
                                               END = item.End.GetShortDateString(),
                                               ANNEX = item.Annex.Select(
                                                   annexData => new DESADVHEADDOCCONTRACTANNEX
                                                                    {
                                                                        ID = annexData.Id,
                                                                        NUM = annexData.Num,
                                                                        START = annexData.Start.GetShortDateString(),
                                                                        END = annexData.End.GetShortDateString(),
                                                                    }).ToArray()
                                           }).ToArray()
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument  --> DESADVHEADSUPPLIER</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADVHEADSUPPLIER ConvertHeadSupplier(DesadvDocument document)
        {
            // Supplier, its User with Ceo, Accountant and SubscriptionDoc, and its Bank are read
            // without checks, so all must be non-null. PLACEOFDISPATCH is taken from the document
            // rather than from the supplier object. The static Convert reads it back into
            // document.PlaceOfDispatch, so the value round-trips at document level even though the
            // XML places it under the supplier. Only this supplier part carries a SUBSCRIPTIONDOC
            // with OFFICIALDUTIES.
            return new DESADVHEADSUPPLIER
                       {
                           ID = document.Supplier.Id,
                           GLN = document.Supplier.GLN,
                           INN = document.Supplier.Inn,
                           KPP = document.Supplier.Kpp,
                           USER = new DESADVHEADSUPPLIERUSER
                                      {
                                          CEO = new DESADVHEADSUPPLIERUSERCEO
                                                    {
                                                        ID = document.Supplier.User.Ceo.ID,
                                                        SURNAME = document.Supplier.User.Ceo.SURNAME,
                                                        NAME = document.Supplier.User.Ceo.NAME,
                                                        PATRONYMIC = document.Supplier.User.Ceo.PATRONYMIC,
                                                        PHONE = document.Supplier.User.Ceo.PHONE,
                                                        EMAIL = document.Supplier.User.Ceo.EMAIL,
                                                    },
                                          ACCOUNTANT = new DESADVHEADSUPPLIERUSERACCOUNTANT
                                                           {
                                                               ID = document.Supplier.User.Accountant.ID,
                                                               SURNAME = document.Supplier.User.Accountant.SURNAME,
                                                               NAME = document.Supplier.User.Accountant.NAME,
                                                               PATRONYMIC = document.Supplier.User.Accountant.PATRONYMIC,
                                                               PHONE = document.Supplier.User.Accountant.PHONE,
                                                               EMAIL = document.Supplier.User.Accountant.EMAIL,
                                                           },
                                          SUBSCRIPTIONDOC = new DESADVHEADSUPPLIERUSERSUBSCRIPTIONDOC
                                                                {
                                                                    ID = document.Supplier.User.SubscriptionDoc.ID,
                                                                    SURNAME = document.Supplier.User.SubscriptionDoc.SURNAME,
                                                                    NAME = document.Supplier.User.SubscriptionDoc.NAME,
                                                                    PATRONYMIC = document.Supplier.User.SubscriptionDoc.PATRONYMIC,
                                                                    PHONE = document.Supplier.User.SubscriptionDoc.PHONE,
                                                                    EMAIL = document.Supplier.User.SubscriptionDoc.EMAIL,
                                                                    OFFICIALDUTIES = document.Supplier.User.SubscriptionDoc.OFFICIALDUTIES
                                                                }
                                      },
                           SIO = document.Supplier.Sio,
                           ADDRESS = document.Supplier.Address,
                           BANK = new DESADVHEADSUPPLIERBANK
                                      {
                                          ID = document.Supplier.Bank.ID,
                                          BIK = document.Supplier.Bank.BIK,
                                          NAME = document.Supplier.Bank.NAME,
                                          INN = document.Supplier.Bank.INN,
                                          KPP = document.Supplier.Bank.KPP,
                                          CA = document.Supplier.Bank.CA,
                                          RCA = document.Supplier.Bank.RCA,
                                          SWIFT = document.Supplier.Bank.SWIFT,
                                          ADDRESS = document.Supplier.Bank.ADDRESS,
                                      },
                           PLACEOFDISPATCH = document.PlaceOfDispatch,
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADVHEADBUYER</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADVHEADBUYER ConvertHeadBuyer(DesadvDocument document)
        {
            // Follows ConvertHeadSupplier, but USER holds only CEO and ACCOUNTANT, and there is no
            // place of dispatch. Buyer.User.SubscriptionDoc is never read here, so whatever it
            // holds is not written out. Buyer, its User, Ceo, Accountant and Bank must all be
            // non-null. The static Convert rebuilds the buyer with the same two persons, so the
            // two directions agree.
            return new DESADVHEADBUYER
                       {
                           ID = document.Buyer.Id,
                           GLN = document.Buyer.GLN,
                           INN = document.Buyer.Inn,
                           KPP = document.Buyer.Kpp,
                           USER = new DESADVHEADBUYERUSER
                                      {
                                          CEO = new DESADVHEADBUYERUSERCEO
                                                    {
                                                        ID = document.Buyer.User.Ceo.ID,
                                                        SURNAME = document.Buyer.User.Ceo.SURNAME,
                                                        NAME = document.Buyer.User.Ceo.NAME,
                                                        PATRONYMIC = document.Buyer.User.Ceo.PATRONYMIC,
                                                        PHONE = document.Buyer.User.Ceo.PHONE,
                                                        EMAIL = document.Buyer.User.Ceo.EMAIL,
                                                    },
                                          ACCOUNTANT = new DESADVHEADBUYERUSERACCOUNTANT
                                                           {
                                                               ID = document.Buyer.User.Accountant.ID,
                                                               SURNAME = document.Buyer.User.Accountant.SURNAME,
                                                               NAME = document.Buyer.User.Accountant.NAME,
                                                               PATRONYMIC = document.Buyer.User.Accountant.PATRONYMIC,
                                                               PHONE = document.Buyer.User.Accountant.PHONE,
                                                               EMAIL = document.Buyer.User.Accountant.EMAIL,
                                                           },
                                      },
                           SIO = document.Buyer.Sio,
                           ADDRESS = document.Buyer.Address,
                           BANK = new DESADVHEADBUYERBANK
                                      {
                                          ID = document.Buyer.Bank.ID,
                                          BIK = document.Buyer.Bank.BIK,
                                          NAME = document.Buyer.Bank.NAME,
                                          INN = document.Buyer.Bank.INN,
                                          KPP = document.Buyer.Bank.KPP,
                                          CA = document.Buyer.Bank.CA,
                                          RCA = document.Buyer.Bank.RCA,
                                          SWIFT = document.Buyer.Bank.SWIFT,
                                          ADDRESS = document.Buyer.Bank.ADDRESS,
                                      },
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADVTRANSPORT</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADVTRANSPORT[] ConvertTransport(DesadvDocument document)
        {
            // Produces one DESADVTRANSPORT per entry of document.Transport, in the same order,
            // each with a CAR array built from its Cars list. Every car gets exactly one PACKAGES
            // element holding a single PRODUCT, plus one FIODRIVER, so each car's Package,
            // Package.Product and Driver must be set. A null Transport or Cars list makes Select
            // throw ArgumentNullException; empty lists give empty arrays. QuantityPeGoods maps
            // onto QUANTITYTYPEGOODS, the name the static Convert reads back.
            return (document.Transport.Select(
                item => new DESADVTRANSPORT
                            {
                                QUANTITY = item.TransportQuantity,
                                CAR = item.Cars.Select(
                                    carData => new DESADVTRANSPORTCAR
                                                   {
                                                       ID = carData.Id,
                                                       MARK = carData.Mark,
                                                       NUM = carData.Num,
                                                       PACKAGES = new DESADVTRANSPORTCARPACKAGES
                                                                      {
                                                                          QUANTITYTYPEGOODS = carData.Package.QuantityPeGoods,
                                                                          PRODUCT = new DESADVTRANSPORTCARPACKAGESPRODUCT
                                                                                        {
                                                                                            ID = carData.Package.Product.Id,
                                                                                            GTIN = carData.Package.Product.GTIN,
                                                                                            QUANTITYPACKAGE = carData.Package.Product.QuantityPackage,
                                                                                            IDMEASURE = carData.Package.Product.IdMeasure,
                                                                                            MEASURE = carData.Package.Product.Measure,
                                                                                            PACKAGEWIGHT = carData.Package.Product.PackageWight,
                                                                                            CLEANWEIGHT = carData.Package.Product.CleanWeight
                                                                                        }
                                                                      },
                                                       FIODRIVER = new DESADVTRANSPORTCARFIODRIVER
                                                                       {
                                                                           ID = carData.Driver.ID,
                                                                           SURNAME = carData.Driver.SURNAME,
                                                                           NAME = carData.Driver.NAME,
                                                                           PATRONYMIC = carData.Driver.PATRONYMIC
                                                                       }
                                                   }).ToArray(),
                                TYPE = item.TransportType
                            })).ToArray();
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADVGOODSPRODUCT</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <returns> Задания на отгрузку на представлении СФЕРА </returns>
        public DESADVGOODSPRODUCT[] ConvertProducts(DesadvDocument document)
        {
            // Builds one DESADVGOODSPRODUCT per product, in list order. Two optional values are
            // flagged through their Specified companions. IDCOUNTRYORIGINSpecified is false when
            // IdCountryOrigin is 0, and WARRANTYSpecified is false when Warranty equals
            // default(DateTime). For example, IdCountryOrigin 5 with an unset warranty marks only
            // the country as present. QUANTITYLOWERPACKAGESpecified is always true, so even a
            // count of 0 is marked present. QuantityDetail, Identification with its VSD,
            // PriceInformation with Excise and Discount, and Package with its Packag list must be
            // non-null. Each Packag entry's Pack list becomes a nested array.
            return (document.Products.Select(
                item => new DESADVGOODSPRODUCT
                            {
                                NUM = item.Num,
                                NAME = item.Name,
                                DESCRIPTION = item.Description,
                                PARTNUMBER = item.PartNumber,
                                QUANTITYDETAILS = new DESADVGOODSPRODUCTQUANTITYDETAILS
                                                      {
                                                          QUANTITY = item.QuantityDetail.Quantity,
                                                          QUANTITYOFCUINTU = item.QuantityDetail.QuantityOfQuintu,
                                                          MEASURE = item.QuantityDetail.Measure
                                                      },
                                NAMEMANUFACTURER = item.NameManufacturer,
                                IDCOUNTRYORIGIN = item.IdCountryOrigin,
                                IDCOUNTRYORIGINSpecified = item.IdCountryOrigin != 0,
                                COUNTRYORIGIN = item.CountryOrigin,
                                CUSTOMSTARIFFNUMBER = item.CustomsTariffNumber,
                                WARRANTY = item.Warranty,
                                WARRANTYSpecified = item.Warranty != default(System.DateTime),
                                IDENTIFICATION = new DESADVGOODSPRODUCTIDENTIFICATION
                                                     {
                                                         GTIN = item.Identification.GTIN,
                                                         TNVED = item.Identification.TNVED,
                                                         EAN = item.Identification.EAN,
                                                         ITF = item.Identification.ITF,
                                                         VSD = new DESADVGOODSPRODUCTIDENTIFICATIONVSD
                                                                   {
                                                                       PRODUCTTYPE = item.Identification.VSD.PRODUCTTYPE,
                                                                       PRODUCT = item.Identification.VSD.Pruduct,
                                                                       SUBPRODUCT = item.Identification.VSD.SubPruduct,
                                                                       ITEMNAME = item.Identification.VSD.ItemName
                                                                   },
                                                         GD = item.Identification.GD,
                                                         PN = item.Identification.PN,
                                                         SN = item.Identification.SN,
                                                         IDQRCODE = item.Identification.IdQRCODE
                                                     },
                                PRICEINFORMATION = new DESADVGOODSPRODUCTPRICEINFORMATION
                                                       {
                                                           PRICE = item.PriceInformation.Price,
                                                           WITHVAT = item.PriceInformation.WithVat,
                                                           PriceUnitOfMeasure = item.PriceInformation.PriceUnitOfMeasure,
                                                           COD = item.PriceInformation.Cod,
                                                           VAT = item.PriceInformation.Vat,
                                                           AMOUNTVAT = item.PriceInformation.AmountVat,
                                                           EXCISE = new DESADVGOODSPRODUCTPRICEINFORMATIONEXCISE
                                                                        {
                                                                            FEE = item.PriceInformation.Excise.Fee,
                                                                            PERCENT = item.PriceInformation.Excise.Percent
                                                                        },
                                                           DISCONT = new DESADVGOODSPRODUCTPRICEINFORMATIONDISCONT
                                                                         {
                                                                             DISCONTPRICE = item.PriceInformation.Discount.DiscountPrice,
                                                                             DISCONWITHVAT = item.PriceInformation.Discount.DiscountWithVat,
                                                                             PERCENT = item.PriceInformation.Discount.Percent
                                                                         }
                                                       },
                                PACKAGES = new DESADVGOODSPRODUCTPACKAGES
                                               {
                                                   QUANTITYLOWERPACKAGE = item.Package.QuntityLowerPackage,
                                                   QUANTITYLOWERPACKAGESpecified = true,
                                                   PACKAG = item.Package.Packag.Select(
                                                       packageData => new DESADVGOODSPRODUCTPACKAGESPACKAG
                                                                          {
                                                                              ID = packageData.Id,
                                                                              SSCC = packageData.SSCC,
                                                                              LEVEL = packageData.Level,
                                                                              NAME = packageData.Name,
                                                                              COD = packageData.Cod,
                                                                              PACKAGETYPE = packageData.PackageType,
                                                                              PALLETTYPE = packageData.PalleteType,
                                                                              PACK = packageData.Pack.Select(
                                                                                  packData => new DESADVGOODSPRODUCTPACKAGESPACKAGPACK
                                                                                                  {
                                                                                                      COD = packData.Cod,
                                                                                                      NAME = packData.Name,
                                                                                                  }).ToArray()
                                                                          }).ToArray()
                                               }
                            })).ToArray();
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DesadvDocument --> DESADV</para>
        /// </summary>
        /// <param name="document"> Задания на отгрузку на представлении ДЮЛ </param>
        /// <param name="rawXml"> Задания на отгрузку на представлении СФЕРА </param>
        public static void Convert(DesadvDocument document, DESADV rawXml)
        {
            // Writes into the document passed in rather than creating one, so the caller owns the
            // instance and its lists. Lists are only appended to, never cleared here. Converting
            // the same DESADV twice into one document therefore duplicates every order, payment,
            // torg, contract, transport and product. rawXml and rawXml.HEAD must be non-null.
            document.Number = rawXml.NUMBER;
            // DateSys is parsed from the date string alone.
            document.DateSys = rawXml.DATESYS.GetDateFromString();
            // TimeSys is built from both strings, because GetTime receives DATESYS together with
            // TIMESYS. Orders and torgs below use the same pair-wise call for their times.
            document.TimeSys = EdiConverterUtils.GetTime(rawXml.DATESYS, rawXml.TIMESYS);

            // HEAD.DOC itself must be present. Only its four repeated children may be missing, and
            // they are guarded below.
            var doc = rawXml.HEAD.DOC;
            // A missing ORDER array is replaced by an empty one, so the loop adds nothing instead
            // of throwing. The same ?? guard protects PAYMENT, TORG, CONTRACT, ANNEX, TRANSPORT,
            // CAR and PRODUCT further down.
            foreach (var item in doc.ORDER ?? new DESADVHEADDOCORDER[0])
            {
                // document.Orders must already exist, since entries are added to it. DeliveryDate
                // and DeliveryTime are copied as they are, while DATE and TIME are parsed. This
                // matches ConvertHeadDoc, which formats only Date and Time.
                document.Orders.Add(new OrderData
                                        {
                                            Id = item.ID,
                                            Num = item.NUM,
                                            DeliveryDate = item.DeliveryDate,
                                            DeliveryTime = item.DeliveryTime,
                                            Date = item.DATE.GetDateFromString(),
                                            Time = EdiConverterUtils.GetTime(item.DATE, item.TIME)
                                        });
            }

            // Payments follow the same guarded append as orders.
            foreach (var item in doc.PAYMENT ?? new DESADVHEADDOCPAYMENT[0])
            {
                // DATE and DATEPAY are each parsed on their own with GetDateFromString. SUM is
                // copied unchanged, the same as on the outgoing side.
                document.Payments.Add(new PaymentData
                                          {
                                              Id = item.ID,
                                              Num = item.NUM,
                                              Date = item.DATE.GetDateFromString(),
                                              DatePay = item.DATEPAY.GetDateFromString(),
                                              Sum = item.SUM
                                          });
            }

            // Torgs follow the same guarded append.
            foreach (var item in doc.TORG ?? new DESADVHEADDOCTORG[0])
            {
                // The torg's time goes into the property named TIME and is built from DATE and
                // TIME together. TTNEGAIS is copied unchanged.
                document.Torgs.Add(new TorgData
                                       {
                                           Id = item.ID,
                                           Num = item.NUM,
                                           TtnEgais = item.TTNEGAIS,
                                           Date = item.DATE.GetDateFromString(),
                                           TIME = EdiConverterUtils.GetTime(item.DATE, item.TIME)
                                       });
            }

            // Each contract is assembled with its annexes before being appended.
            foreach (var item in doc.CONTRACT ?? new DESADVHEADDOCCONTRACT[0])
            {
                // Annex.Add is called on this freshly created object, so ContractData must create
                // its Annex list itself. START and END are parsed as dates only; no time is
                // restored.
                var contract = new ContractData
                                   {
                                       Id = item.ID,
                                       Num = item.NUM,
                                       Start = item.START.GetDateFromString(),
                                       End = item.END.GetDateFromString()
                                   };
                // A contract without an ANNEX element ends up with an empty Annex list.
                foreach (var annex in item.ANNEX ?? new DESADVHEADDOCCONTRACTANNEX[0])
                {
                    // Annex dates are parsed the same way as contract dates.
                    contract.Annex.Add(new AnnexData
                                           {
                                               Id = annex.ID,
                                               Num = annex.NUM,
                                               Start = annex.START.GetDateFromString(),
                                               End = annex.END.GetDateFromString()
                                           });
                }

                // The contract is added only after all its annexes, so the document never holds a
                // partly filled contract.
                document.Contracts.Add(contract);
            }

            // HEAD.SUPPLIER and each object under it (USER, CEO, ACCOUNTANT, SUBSCRIPTIONDOC and
            // BANK) are read without checks and must be present.
            var supplier = rawXml.HEAD.SUPPLIER;
            // document.Supplier is replaced by a new ParticipantData rather than updated, so any
            // supplier data the document held before is discarded. Every field ConvertHeadSupplier
            // writes is read back here, OFFICIALDUTIES included.
            document.Supplier = new ParticipantData
                                    {
                                        Id = supplier.ID,
                                        GLN = supplier.GLN,
                                        Inn = supplier.INN,
                                        Kpp = supplier.KPP,
                                        Sio = supplier.SIO,
                                        Address = supplier.ADDRESS,
                                        User = new UserType
                                                   {
                                                       Ceo = new PersonData
                                                               {
                                                                   ID = supplier.USER.CEO.ID,
                                                                   SURNAME = supplier.USER.CEO.SURNAME,
                                                                   NAME = supplier.USER.CEO.NAME,
                                                                   PATRONYMIC = supplier.USER.CEO.PATRONYMIC,
                                                                   PHONE = supplier.USER.CEO.PHONE,
                                                                   EMAIL = supplier.USER.CEO.EMAIL
                                                               },
                                                       Accountant = new PersonData
                                                               {
                                                                   ID = supplier.USER.ACCOUNTANT.ID,
                                                                   SURNAME = supplier.USER.ACCOUNTANT.SURNAME,
                                                                   NAME = supplier.USER.ACCOUNTANT.NAME,
                                                                   PATRONYMIC = supplier.USER.ACCOUNTANT.PATRONYMIC,
                                                                   PHONE = supplier.USER.ACCOUNTANT.PHONE,
                                                                   EMAIL = supplier.USER.ACCOUNTANT.EMAIL
                                                               },
                                                       SubscriptionDoc = new PersonData
                                                               {
                                                                   ID = supplier.USER.SUBSCRIPTIONDOC.ID,
                                                                   SURNAME = supplier.USER.SUBSCRIPTIONDOC.SURNAME,
                                                                   NAME = supplier.USER.SUBSCRIPTIONDOC.NAME,
                                                                   PATRONYMIC = supplier.USER.SUBSCRIPTIONDOC.PATRONYMIC,
                                                                   PHONE = supplier.USER.SUBSCRIPTIONDOC.PHONE,
                                                                   EMAIL = supplier.USER.SUBSCRIPTIONDOC.EMAIL,
                                                                   OFFICIALDUTIES = supplier.USER.SUBSCRIPTIONDOC.OFFICIALDUTIES
                                                               }
                                                   },
                                        Bank = new BankData
                                                   {
                                                       ID = supplier.BANK.ID,
                                                       BIK = supplier.BANK.BIK,
                                                       NAME = supplier.BANK.NAME,
                                                       INN = supplier.BANK.INN,
                                                       KPP = supplier.BANK.KPP,
                                                       CA = supplier.BANK.CA,
                                                       RCA = supplier.BANK.RCA,
                                                       SWIFT = supplier.BANK.SWIFT,
                                                       ADDRESS = supplier.BANK.ADDRESS
                                                   }
                                    };
            // PLACEOFDISPATCH sits under the supplier element but is stored on the document
            // itself, which is the inverse of ConvertHeadSupplier.
            document.PlaceOfDispatch = supplier.PLACEOFDISPATCH;

            // HEAD.BUYER with USER, CEO, ACCOUNTANT and BANK must be present.
            var buyer = rawXml.HEAD.BUYER;
            // The buyer's User gets only Ceo and Accountant, matching ConvertHeadBuyer. No
            // SUBSCRIPTIONDOC is read for the buyer, and document.Buyer is replaced as a whole.
            document.Buyer = new ParticipantData
                                 {
                                     Id = buyer.ID,
                                     GLN = buyer.GLN,
                                     Inn = buyer.INN,
                                     Kpp = buyer.KPP,
                                     Sio = buyer.SIO,
                                     Address = buyer.ADDRESS,
                                     User = new UserType
                                                {
                                                    Ceo = new PersonData
                                                            {
                                                                ID = buyer.USER.CEO.ID,
                                                                SURNAME = buyer.USER.CEO.SURNAME,
                                                                NAME = buyer.USER.CEO.NAME,
                                                                PATRONYMIC = buyer.USER.CEO.PATRONYMIC,
                                                                PHONE = buyer.USER.CEO.PHONE,
                                                                EMAIL = buyer.USER.CEO.EMAIL
                                                            },
                                                    Accountant = new PersonData
                                                            {
                                                                ID = buyer.USER.ACCOUNTANT.ID,
                                                                SURNAME = buyer.USER.ACCOUNTANT.SURNAME,
                                                                NAME = buyer.USER.ACCOUNTANT.NAME,
                                                                PATRONYMIC = buyer.USER.ACCOUNTANT.PATRONYMIC,
                                                                PHONE = buyer.USER.ACCOUNTANT.PHONE,
                                                                EMAIL = buyer.USER.ACCOUNTANT.EMAIL
                                                            }
                                                },
                                     Bank = new BankData
                                                {
                                                    ID = buyer.BANK.ID,
                                                    BIK = buyer.BANK.BIK,
                                                    NAME = buyer.BANK.NAME,
                                                    INN = buyer.BANK.INN,
                                                    KPP = buyer.BANK.KPP,
                                                    CA = buyer.BANK.CA,
                                                    RCA = buyer.BANK.RCA,
                                                    SWIFT = buyer.BANK.SWIFT,
                                                    ADDRESS = buyer.BANK.ADDRESS
                                                }
                                 };

            // Each TRANSPORT entry becomes one TransportData appended to document.Transport. A
            // missing array adds none.
            foreach (var item in rawXml.TRANSPORT ?? new DESADVTRANSPORT[0])
            {
                // Quantity and type are set up front; the cars are added afterwards. Cars.Add is
                // called on this new object, so TransportData must create its Cars list itself.
                var transport = new TransportData { TransportQuantity = item.QUANTITY, TransportType = item.TYPE };
                // A transport without CAR entries keeps an empty Cars list.
                foreach (var car in item.CAR ?? new DESADVTRANSPORTCAR[0])
                {
                    // FIODRIVER is dereferenced for every car, so a car element without a driver
                    // throws NullReferenceException here.
                    var carData = new CarData
                                      {
                                          Id = car.ID,
                                          Mark = car.MARK,
                                          Num = car.NUM,
                                          Driver = new PersonData
                                                  {
                                                      ID = car.FIODRIVER.ID,
                                                      SURNAME = car.FIODRIVER.SURNAME,
                                                      NAME = car.FIODRIVER.NAME,
                                                      PATRONYMIC = car.FIODRIVER.PATRONYMIC
                                                  }
                                      };
                    // Package must be assigned before the Product assignments below, because they
                    // go through carData.Package.Product. PackageData must therefore create its
                    // own Product. PACKAGES must be present for every car.
                    carData.Package = new PackageData { QuantityPeGoods = car.PACKAGES.QUANTITYTYPEGOODS };
                    // PRODUCT is required inside each PACKAGES element.
                    var product = car.PACKAGES.PRODUCT;
                    // Fields are copied one by one onto the Product that PackageData already
                    // holds, instead of assigning a new object. The seven fields match
                    // ConvertTransport one for one, so a car's package data survives a round trip.
                    carData.Package.Product.Id = product.ID;
                    carData.Package.Product.GTIN = product.GTIN;
                    carData.Package.Product.QuantityPackage = product.QUANTITYPACKAGE;
                    carData.Package.Product.IdMeasure = product.IDMEASURE;
                    carData.Package.Product.Measure = product.MEASURE;
                    carData.Package.Product.PackageWight = product.PACKAGEWIGHT;
                    carData.Package.Product.CleanWeight = product.CLEANWEIGHT;

                    // The car is added only once its driver and package are complete.
                    transport.Cars.Add(carData);
                }

                // The transport is added after all its cars, so document.Transport and the XML
                // keep the same order.
                document.Transport.Add(transport);
            }

            // GOODS must be present; only its PRODUCT array may be missing.
            var goods = rawXml.GOODS;
            // The product type count is copied unchanged, as ConvertConvert writes it back to
            // QUANTITYTYPEGOODS.
            document.QuantityTypeGoods = goods.QUANTITYTYPEGOODS;
            // GROSSPRICE with its EXCISE and DISCONT must be present.
            var grossPrice = goods.GROSSPRICE;
            // GrossPrice is replaced by a new PriceType. Here AmountVat and DiscountWithVat are
            // copied directly, while the per-product price in ConvertProduct passes the same two
            // values through EdiConverterUtils.GetText.
            document.GrossPrice = new PriceType
                                      {
                                          Price = grossPrice.PRICE,
                                          WithVat = grossPrice.WITHVAT,
                                          PriceUnitOfMeasure = grossPrice.PriceUnitOfMeasure,
                                          Cod = grossPrice.COD,
                                          Vat = grossPrice.VAT,
                                          AmountVat = grossPrice.AMOUNTVAT,
                                          Excise = new ExciseData { Fee = grossPrice.EXCISE.FEE, Percent = grossPrice.EXCISE.PERCENT },
                                          Discount = new DiscountType
                                                         {
                                                             DiscountPrice = grossPrice.DISCONT.DISCONTPRICE,
                                                             DiscountWithVat = grossPrice.DISCONT.DISCONWITHVAT,
                                                             Percent = grossPrice.DISCONT.PERCENT
                                                         }
                                      };

            // Products are converted one at a time, in element order.
            foreach (var item in goods.PRODUCT ?? new DESADVGOODSPRODUCT[0])
            {
                // Each converted product is appended, so earlier products on the document stay in
                // front.
                document.Products.Add(ConvertProduct(item));
            }
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>DESADVGOODSPRODUCT --> ProductData</para>
        /// </summary>
        /// <param name="item"> Товар на представлении СФЕРА </param>
        /// <returns> Товар на представлении ДЮЛ </returns>
        private static ProductData ConvertProduct(DESADVGOODSPRODUCT item)
        {
            // NUM, AMOUNTVAT, DISCONWITHVAT and PALLETTYPE pass through EdiConverterUtils.GetText;
            // the other fields are copied as they are. IDCOUNTRYORIGIN and WARRANTY are taken
            // without looking at their Specified flags. IDENTIFICATION with VSD, PRICEINFORMATION
            // with EXCISE and DISCONT, and PACKAGES must be present, whereas missing PACKAG or
            // PACK arrays become empty lists. For example, a PACKAG of two entries, the first
            // holding three PACK items, gives a Packag list of 2 whose first Pack list has 3
            // elements.
            var product = new ProductData
                              {
                                  Num = EdiConverterUtils.GetText(item.NUM),
                                  Name = item.NAME,
                                  Description = item.DESCRIPTION,
                                  PartNumber = item.PARTNUMBER,
                                  NameManufacturer = item.NAMEMANUFACTURER,
                                  IdCountryOrigin = item.IDCOUNTRYORIGIN,
                                  CountryOrigin = item.COUNTRYORIGIN,
                                  CustomsTariffNumber = item.CUSTOMSTARIFFNUMBER,
                                  Warranty = item.WARRANTY,
                                  Identification = new IdentificationData
                                                       {
                                                           GTIN = item.IDENTIFICATION.GTIN,
                                                           TNVED = item.IDENTIFICATION.TNVED,
                                                           EAN = item.IDENTIFICATION.EAN,
                                                           ITF = item.IDENTIFICATION.ITF,
                                                           VSD = new VSDType
                                                                     {
                                                                         PRODUCTTYPE = item.IDENTIFICATION.VSD.PRODUCTTYPE,
                                                                         Pruduct = item.IDENTIFICATION.VSD.PRODUCT,
                                                                         SubPruduct = item.IDENTIFICATION.VSD.SUBPRODUCT,
                                                                         ItemName = item.IDENTIFICATION.VSD.ITEMNAME
                                                                     },
                                                           GD = item.IDENTIFICATION.GD,
                                                           PN = item.IDENTIFICATION.PN,
                                                           SN = item.IDENTIFICATION.SN,
                                                           IdQRCODE = item.IDENTIFICATION.IDQRCODE
                                                       },
                                  PriceInformation = new PriceType
                                                         {
                                                             Price = item.PRICEINFORMATION.PRICE,
                                                             WithVat = item.PRICEINFORMATION.WITHVAT,
                                                             PriceUnitOfMeasure = item.PRICEINFORMATION.PriceUnitOfMeasure,
                                                             Cod = item.PRICEINFORMATION.COD,
                                                             Vat = item.PRICEINFORMATION.VAT,
                                                             AmountVat = EdiConverterUtils.GetText(item.PRICEINFORMATION.AMOUNTVAT),
                                                             Excise = new ExciseData { Fee = item.PRICEINFORMATION.EXCISE.FEE, Percent = item.PRICEINFORMATION.EXCISE.PERCENT },
                                                             Discount = new DiscountType
                                                                            {
                                                                                DiscountPrice = item.PRICEINFORMATION.DISCONT.DISCONTPRICE,
                                                                                DiscountWithVat = EdiConverterUtils.GetText(item.PRICEINFORMATION.DISCONT.DISCONWITHVAT),
                                                                                Percent = item.PRICEINFORMATION.DISCONT.PERCENT
                                                                            }
                                                         },
                                  Package = new UpperPachageData
                                                {
                                                    QuntityLowerPackage = item.PACKAGES.QUANTITYLOWERPACKAGE,
                                                    Packag = (item.PACKAGES.PACKAG ?? new DESADVGOODSPRODUCTPACKAGESPACKAG[0]).Select(
                                                        packageData => new PackagType
                                                                           {
                                                                               Id = packageData.ID,
                                                                               SSCC = packageData.SSCC,
                                                                               Level = packageData.LEVEL,
                                                                               Name = packageData.NAME,
                                                                               Cod = packageData.COD,
                                                                               PackageType = packageData.PACKAGETYPE,
                                                                               PalleteType = EdiConverterUtils.GetText(packageData.PALLETTYPE),
                                                                               Pack = (packageData.PACK ?? new DESADVGOODSPRODUCTPACKAGESPACKAGPACK[0]).Select(
                                                                                   packData => new LowerPack { Cod = packData.COD, Name = packData.NAME }).ToList()
                                                                           }).ToList()
                                                }
                              };
            // QuantityDetail is filled after construction, on the object ProductData already
            // holds, so ProductData must create it. QUANTITYDETAILS must be present in every
            // product element. QUANTITYOFCUINTU goes into QuantityOfQuintu, the name
            // ConvertProducts reads back.
            product.QuantityDetail.Quantity = item.QUANTITYDETAILS.QUANTITY;
            product.QuantityDetail.QuantityOfQuintu = item.QUANTITYDETAILS.QUANTITYOFCUINTU;
            product.QuantityDetail.Measure = item.QUANTITYDETAILS.MEASURE;

            // The finished product goes back to the loop in the static Convert, which appends it
            // to document.Products.
            return product;
        }
    }
}
