/*
 * Converts an EDI order in both directions between the OrdersDocument model and the
 * XML-serializable ORDERS classes. The instance Convert builds a new ORDERS tree. The static
 * Convert fills an existing OrdersDocument: scalar fields are overwritten, and references and
 * goods are appended to the document's lists. The internal static helpers for document references,
 * goods and participants are also called by OrdrspConverter, so a change to them changes both
 * message types. Nested parts that are null stay null in the result, and absent arrays read back
 * as empty collections.
 */
namespace Jalmevo.Client.Api.Converters.EDI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Jalmevo.Client.Api.Document.Orders;
    using Jalmevo.Client.Api.Entity;

    /// <summary>
    ///     Конвертер заказа EDI
    /// </summary>
    public class OrdersConverter
    {
        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>OrdersDocument --> ORDERS</para>
        /// </summary>
        /// <param name="document"> Заказ на представлении ДЮЛ </param>
        /// <returns> Заказ на представлении СФЕРА </returns>
        public ORDERS Convert(OrdersDocument document)
        {
            // The casts to DateTime? route the non-nullable DateSys and TimeSys through the same
            // nullable formatting helpers that the optional reference dates below use. HEAD is
            // always created, even when the document has no supplier, buyer or references.
            return new ORDERS
                       {
                           ID = document.Id,
                           NUMBER = document.Number,
                           DATESYS = ((DateTime?)document.DateSys).GetShortDateString(),
                           TIMESYS = ((DateTime?)document.TimeSys).GetShortTimeString(),
                           HEAD = new ORDERSHEAD
                                      {
                                          ORDERS = document.OrdersType,
                                          DOC = ConvertDoc(document.Pricats, document.Payments, document.Contracts),
                                          SUPPLIER = ConvertParticipant(document.Supplier),
                                          BUYER = ConvertParticipant(document.Buyer)
                                      },
                           GOODS = ConvertGoods(document.Goods)
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>ORDERS --> OrdersDocument</para>
        /// </summary>
        /// <param name="document"> Заказ на представлении ДЮЛ </param>
        /// <param name="rawXml"> Заказ на представлении СФЕРА </param>
        public static void Convert(OrdersDocument document, ORDERS rawXml)
        {
            // Scalar fields are overwritten. The reference and goods lists below are only added
            // to, so the caller should pass a document whose lists exist and hold nothing it wants
            // to keep apart.
            document.Id = rawXml.ID;
            document.Number = rawXml.NUMBER;
            // A missing or unparseable DATESYS becomes default(DateTime) instead of failing, so
            // afterwards it cannot be told apart from a real value equal to DateTime.MinValue.
            document.DateSys = rawXml.DATESYS.GetDateFromString() ?? default(DateTime);
            // TimeSys is a full DateTime: the date part comes from DATESYS and the time of day
            // from TIMESYS. An empty TIMESYS makes GetTime return null, which falls back to
            // default(DateTime). If TIMESYS is present but DATESYS is not, the time is placed on
            // DateTime.MinValue's date.
            document.TimeSys = EdiConverterUtils.GetTime(rawXml.DATESYS, rawXml.TIMESYS) ?? default(DateTime);
            // With HEAD absent, the order type, supplier and buyer all come out null, and
            // ConvertDoc below receives null and adds nothing.
            document.OrdersType = rawXml.HEAD?.ORDERS;
            document.Supplier = ConvertParticipant(rawXml.HEAD?.SUPPLIER);
            document.Buyer = ConvertParticipant(rawXml.HEAD?.BUYER);

            // Appends into the document's own Pricats, Payments and Contracts lists, so calling
            // Convert twice on the same document duplicates these entries.
            ConvertDoc(rawXml.HEAD?.DOC, document.Pricats, document.Payments, document.Contracts);
            // Goods are appended the same way, one GoodsData per GOODS element and in source
            // order.
            ConvertGoods(rawXml.GOODS, document.Goods);
        }

        /// <summary>
        ///     Преобразовать ссылки на документы (прайс-листы, платежи, договоры); общие для заказа и ответа на заказ
        /// </summary>
        internal static DOCType ConvertDoc(IList<PricatType> pricats, IList<PaymentData> payments, IList<ContractData> contracts)
        {
            // Each list becomes an array in the same order. An empty list gives an empty array,
            // not null. The three lists and every contract's Annex are enumerated directly, so
            // each must be non-null.
            return new DOCType
            {
                PRICAT = pricats.Select(
                    item => new PRICATType
                                {
                                    ID = item.Id,
                                    NUM = item.Num,
                                    DATE = item.Date.GetShortDateString(),
                                    TIME = item.Time.GetShortTimeString()
                                }).ToArray(),
                PAYMENT = payments.Select(
                    item => new PAYMENTType
                                {
                                    ID = item.Id,
                                    NUM = item.Num,
                                    DATE = item.Date.GetShortDateString(),
                                    DATEPAY = item.DatePay.GetShortDateString(),
                                    SUM = item.Sum
                                }).ToArray(),
                CONTRACT = contracts.Select(
                    item => new CONTRACTType
                                {
                                    ID = item.Id,
                                    NUM = item.Num,
                                    START = item.Start.GetShortDateString(),
                                    END = item.End.GetShortDateString(),
                                    ANNEX = item.Annex.Select(
                                        annexData => new ANNEXType
                                                         {
                                                             ID = annexData.Id,
                                                             NUM = annexData.Num,
                                                             START = annexData.Start.GetShortDateString(),
                                                             END = annexData.End.GetShortDateString()
                                                         }).ToArray()
                                }).ToArray()
            };
        }

        /// <summary>
        ///     Преобразовать ссылки на документы из представления СФЕРА
        /// </summary>
        internal static void ConvertDoc(DOCType doc, IList<PricatType> pricats, IList<PaymentData> payments, IList<ContractData> contracts)
        {
            // The null-conditional plus an empty array treats a missing DOC and a missing PRICAT
            // array alike, so nothing is added in either case.
            foreach (var item in doc?.PRICAT ?? new PRICATType[0])
            {
                // Time is built from the pair DATE and TIME, so it carries the reference's date as
                // well as its time of day. An empty TIME leaves it null.
                pricats.Add(new PricatType
                                {
                                    Id = item.ID,
                                    Num = item.NUM,
                                    Date = item.DATE.GetDateFromString(),
                                    Time = EdiConverterUtils.GetTime(item.DATE, item.TIME)
                                });
            }

            // Payments follow the same rule as price lists. Only DATE and DATEPAY are parsed, and
            // SUM is copied as is.
            foreach (var item in doc?.PAYMENT ?? new PAYMENTType[0])
            {
                payments.Add(new PaymentData
                                 {
                                     Id = item.ID,
                                     Num = item.NUM,
                                     Date = item.DATE.GetDateFromString(),
                                     DatePay = item.DATEPAY.GetDateFromString(),
                                     Sum = item.SUM
                                 });
            }

            // Contracts are handled like the lists above, but each contract also carries its own
            // list of annexes.
            foreach (var item in doc?.CONTRACT ?? new CONTRACTType[0])
            {
                // START and END are parsed independently, so either one can be null without
                // affecting the other.
                var contract = new ContractData
                                   {
                                       Id = item.ID,
                                       Num = item.NUM,
                                       Start = item.START.GetDateFromString(),
                                       End = item.END.GetDateFromString()
                                   };
                // A contract without ANNEX elements keeps an empty Annex. Items are added into
                // contract.Annex, which must already be a list when the object is created.
                foreach (var annex in item.ANNEX ?? new ANNEXType[0])
                {
                    contract.Annex.Add(new AnnexData
                                           {
                                               Id = annex.ID,
                                               Num = annex.NUM,
                                               Start = annex.START.GetDateFromString(),
                                               End = annex.END.GetDateFromString()
                                           });
                }

                // The contract is added only after its annexes are filled, so the caller's list
                // never holds a half-built contract.
                contracts.Add(contract);
            }
        }

        /// <summary>
        ///     Преобразовать товары; общие для заказа и ответа на заказ
        /// </summary>
        internal static GOODSType[] ConvertGoods(IList<GoodsData> goods)
        {
            // Each GoodsData maps to one GOODSType. GrossPrice may be null, and ConvertPrice
            // passes that through, but Products is enumerated directly and must not be null.
            return goods.Select(
                item => new GOODSType
                            {
                                QUANTITYTYPEGOODS = item.QuantityTypeGoods,
                                GROSSPRICE = ConvertPrice(item.GrossPrice),
                                PRODUCT = item.Products.Select(ConvertProduct).ToArray()
                            }).ToArray();
        }

        /// <summary>
        ///     Преобразовать товары из представления СФЕРА
        /// </summary>
        internal static void ConvertGoods(GOODSType[] rawGoods, IList<GoodsData> result)
        {
            // A null GOODS array adds nothing, and the caller's result list keeps whatever it held
            // before.
            foreach (var item in rawGoods ?? new GOODSType[0])
            {
                // GrossPrice comes back null when GROSSPRICE is absent. Products are added after
                // the object is built, into the list GoodsData already holds.
                var goods = new GoodsData
                                {
                                    QuantityTypeGoods = item.QUANTITYTYPEGOODS,
                                    GrossPrice = ConvertPrice(item.GROSSPRICE)
                                };
                // A GOODS element without PRODUCT items yields a GoodsData with an empty Products
                // list, not an error.
                foreach (var product in item.PRODUCT ?? new PRODUCTType[0])
                {
                    goods.Products.Add(ConvertProduct(product));
                }

                result.Add(goods);
            }
        }

        /// <summary>
        ///     Преобразовать участника (поставщик, покупатель)
        /// </summary>
        internal static PARTICIPANTType ConvertParticipant(ParticipantData participant)
        {
            // A null participant maps to a null element, so an optional supplier or buyer is
            // simply left out of HEAD.
            if (participant == null)
            {
                return null;
            }

            // Fields are copied one to one. USER and BANK are created only when the source has
            // them, and each person inside USER is converted separately, so a missing CEO,
            // accountant or signer stays null.
            return new PARTICIPANTType
                       {
                           ID = participant.Id,
                           GLN = participant.GLN,
                           INN = participant.Inn,
                           KPP = participant.Kpp,
                           SIO = participant.Sio,
                           ADDRESS = participant.Address,
                           VSDUUID = participant.VsduuId,
                           USER = participant.User == null ? null : new USERType
                                      {
                                          CEO = ConvertPerson(participant.User.Ceo),
                                          ACCOUNTANT = ConvertPerson(participant.User.Accountant),
                                          SUBSCRIPTIONDOC = ConvertPerson(participant.User.SubscriptionDoc)
                                      },
                           BANK = participant.Bank == null ? null : new BANKType
                                      {
                                          ID = participant.Bank.ID,
                                          BIK = participant.Bank.BIK,
                                          NAME = participant.Bank.NAME,
                                          INN = participant.Bank.INN,
                                          KPP = participant.Bank.KPP,
                                          CA = participant.Bank.CA,
                                          RCA = participant.Bank.RCA,
                                          SWIFT = participant.Bank.SWIFT,
                                          ADDRESS = participant.Bank.ADDRESS
                                      }
                       };
        }

        /// <summary>
        ///     Преобразовать участника (поставщик, покупатель)
        /// </summary>
        internal static ParticipantData ConvertParticipant(PARTICIPANTType participant)
        {
            // This is the reverse of the overload above: a null element gives a null participant,
            // which is what a missing HEAD or missing SUPPLIER or BUYER produces.
            if (participant == null)
            {
                return null;
            }

            // USER and BANK absent in the XML leave User and Bank null. Bank fields keep the XML
            // casing in the model, so only the containing property names differ between the two
            // sides.
            return new ParticipantData
                       {
                           Id = participant.ID,
                           GLN = participant.GLN,
                           Inn = participant.INN,
                           Kpp = participant.KPP,
                           Sio = participant.SIO,
                           Address = participant.ADDRESS,
                           VsduuId = participant.VSDUUID,
                           User = participant.USER == null ? null : new UserType
                                      {
                                          Ceo = ConvertPerson(participant.USER.CEO),
                                          Accountant = ConvertPerson(participant.USER.ACCOUNTANT),
                                          SubscriptionDoc = ConvertPerson(participant.USER.SUBSCRIPTIONDOC)
                                      },
                           Bank = participant.BANK == null ? null : new BankData
                                      {
                                          ID = participant.BANK.ID,
                                          BIK = participant.BANK.BIK,
                                          NAME = participant.BANK.NAME,
                                          INN = participant.BANK.INN,
                                          KPP = participant.BANK.KPP,
                                          CA = participant.BANK.CA,
                                          RCA = participant.BANK.RCA,
                                          SWIFT = participant.BANK.SWIFT,
                                          ADDRESS = participant.BANK.ADDRESS
                                      }
                       };
        }

        /// <summary>
        ///     Преобразовать сведения о лице
        /// </summary>
        private static PERSONType ConvertPerson(PersonData person)
        {
            // A null person maps to null, which lets each person inside USER be optional on its
            // own.
            return person == null ? null : new PERSONType
                       {
                           ID = person.ID,
                           SURNAME = person.SURNAME,
                           NAME = person.NAME,
                           PATRONYMIC = person.PATRONYMIC,
                           PHONE = person.PHONE,
                           EMAIL = person.EMAIL,
                           OFFICIALDUTIES = person.OFFICIALDUTIES
                       };
        }

        /// <summary>
        ///     Преобразовать сведения о лице
        /// </summary>
        private static PersonData ConvertPerson(PERSONType person)
        {
            // Same null rule in the reverse direction. Every field is copied unchanged, with no
            // parsing.
            return person == null ? null : new PersonData
                       {
                           ID = person.ID,
                           SURNAME = person.SURNAME,
                           NAME = person.NAME,
                           PATRONYMIC = person.PATRONYMIC,
                           PHONE = person.PHONE,
                           EMAIL = person.EMAIL,
                           OFFICIALDUTIES = person.OFFICIALDUTIES
                       };
        }

        /// <summary>
        ///     Преобразовать товар
        /// </summary>
        private static PRODUCTType ConvertProduct(ProductData product)
        {
            // QUANTITYDETAILS and IDENTIFICATION are created only when the model has them. Price
            // information goes through the null-preserving ConvertPrice.
            return new PRODUCTType
                       {
                           NUM = product.Num,
                           NAME = product.Name,
                           DESCRIPTION = product.Description,
                           PARTNUMBER = product.PartNumber,
                           QUANTITYDETAILS = product.QuantityDetail == null ? null : new QUANTITYDETAILSType
                                                 {
                                                     QUANTITY = product.QuantityDetail.Quantity,
                                                     QUANTITYOFCUINTU = product.QuantityDetail.QuantityOfQuintu,
                                                     MEASURE = product.QuantityDetail.Measure
                                                 },
                           IDENTIFICATION = product.Identification == null ? null : new IDENTIFICATIONType
                                                {
                                                    GTIN = product.Identification.GTIN,
                                                    EAN = product.Identification.EAN,
                                                    TNVED = product.Identification.TNVED
                                                },
                           PRICEINFORMATION = ConvertPrice(product.PriceInformation)
                       };
        }

        /// <summary>
        ///     Преобразовать товар
        /// </summary>
        private static ProductData ConvertProduct(PRODUCTType product)
        {
            // QuantityDetail is not set in the initializer. It is filled below on the object
            // ProductData already holds, whereas Identification is replaced, or set to null when
            // absent.
            var result = new ProductData
                             {
                                 Num = product.NUM,
                                 Name = product.NAME,
                                 Description = product.DESCRIPTION,
                                 PartNumber = product.PARTNUMBER,
                                 Identification = product.IDENTIFICATION == null ? null : new IdentificationData
                                                      {
                                                          GTIN = product.IDENTIFICATION.GTIN,
                                                          EAN = product.IDENTIFICATION.EAN,
                                                          TNVED = product.IDENTIFICATION.TNVED
                                                      },
                                 PriceInformation = ConvertPrice(product.PRICEINFORMATION)
                             };
            // When QUANTITYDETAILS is absent, QuantityDetail keeps the value ProductData was
            // constructed with, unlike the forward direction, which maps a null QuantityDetail to
            // null. The three fields are written into result.QuantityDetail, so it must not be
            // null here.
            if (product.QUANTITYDETAILS != null)
            {
                result.QuantityDetail.Quantity = product.QUANTITYDETAILS.QUANTITY;
                result.QuantityDetail.QuantityOfQuintu = product.QUANTITYDETAILS.QUANTITYOFCUINTU;
                result.QuantityDetail.Measure = product.QUANTITYDETAILS.MEASURE;
            }

            return result;
        }

        /// <summary>
        ///     Преобразовать цену
        /// </summary>
        private static PRICEType ConvertPrice(PriceType price)
        {
            // All price fields are strings on both sides and are copied without conversion. A null
            // price, such as a missing gross price, stays null.
            return price == null ? null : new PRICEType
                       {
                           PRICE = price.Price,
                           WITHVAT = price.WithVat,
                           PriceUnitOfMeasure = price.PriceUnitOfMeasure,
                           COD = price.Cod,
                           VAT = price.Vat,
                           AMOUNTVAT = price.AmountVat
                       };
        }

        /// <summary>
        ///     Преобразовать цену
        /// </summary>
        private static PriceType ConvertPrice(PRICEType price)
        {
            // Mirror of the overload above: a null PRICEType gives a null PriceType, and the
            // fields are copied one to one.
            return price == null ? null : new PriceType
                       {
                           Price = price.PRICE,
                           WithVat = price.WITHVAT,
                           PriceUnitOfMeasure = price.PriceUnitOfMeasure,
                           Cod = price.COD,
                           Vat = price.VAT,
                           AmountVat = price.AMOUNTVAT
                       };
        }
    }
}
