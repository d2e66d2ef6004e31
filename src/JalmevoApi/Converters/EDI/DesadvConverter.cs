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
                                                                    ID = document.Supplier.User.Accountant.ID,
                                                                    SURNAME = document.Supplier.User.Accountant.SURNAME,
                                                                    NAME = document.Supplier.User.Accountant.NAME,
                                                                    PATRONYMIC = document.Supplier.User.Accountant.PATRONYMIC,
                                                                    PHONE = document.Supplier.User.Accountant.PHONE,
                                                                    EMAIL = document.Supplier.User.Accountant.EMAIL,
                                                                    OFFICIALDUTIES = document.Supplier.User.Accountant.OFFICIALDUTIES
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
                                COUNTRYORIGIN = item.CountryOrigin,
                                CUSTOMSTARIFFNUMBER = item.CustomsTariffNumber,
                                WARRANTY = item.Warranty,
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
                                                   PACKAG = item.Package.Packag.Select(
                                                       packageData => new DESADVGOODSPRODUCTPACKAGESPACKAG
                                                                          {
                                                                              ID = packageData.Id,
                                                                              SSCC = packageData.SSCC,
                                                                              LEVEL = packageData.Level,
                                                                              NAME = packageData.Name,
                                                                              COD = packageData.Cod,
                                                                              PACKAGETYPE = packageData.PalleteType,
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
        }
    }
}
