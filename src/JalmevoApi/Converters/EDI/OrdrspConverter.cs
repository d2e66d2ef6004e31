namespace Jalmevo.Client.Api.Converters.EDI
{
    using System;
    using System.Linq;

    using Jalmevo.Client.Api.Document.Ordrsp;
    using Jalmevo.Client.Api.Entity;

    /// <summary>
    ///     Конвертер ответа на заказ EDI
    /// </summary>
    public class OrdrspConverter
    {
        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>OrdrspDocument --> ORDRSP</para>
        /// </summary>
        /// <param name="document"> Ответ на заказ на представлении ДЮЛ </param>
        /// <returns> Ответ на заказ на представлении СФЕРА </returns>
        public ORDRSP Convert(OrdrspDocument document)
        {
            return new ORDRSP
                       {
                           ID = document.Id,
                           NUMBER = document.Number,
                           DATESYS = ((DateTime?)document.DateSys).GetShortDateString(),
                           TIMESYS = ((DateTime?)document.TimeSys).GetShortTimeString(),
                           HEAD = new ORDRSPHEAD
                                      {
                                          ORDRSP = document.OrdrspType,
                                          ORDER = document.Order == null ? null : new ORDERType
                                                      {
                                                          ID = document.Order.Id,
                                                          NUM = document.Order.Num,
                                                          DATE = document.Order.Date.GetShortDateString(),
                                                          TIME = document.Order.Time.GetShortTimeString(),
                                                          DELIVERYDATE = document.Order.DeliveryDate.GetShortDateString(),
                                                          DELIVERYTIME = document.Order.DeliveryTime.GetShortTimeString()
                                                      },
                                          DOC = new DOCType
                                                    {
                                                        PRICAT = document.Pricats.Select(
                                                            item => new PRICATType
                                                                        {
                                                                            ID = item.Id,
                                                                            NUM = item.Num,
                                                                            DATE = item.Date.GetShortDateString(),
                                                                            TIME = item.Time.GetShortTimeString()
                                                                        }).ToArray(),
                                                        PAYMENT = document.Payments.Select(
                                                            item => new PAYMENTType
                                                                        {
                                                                            ID = item.Id,
                                                                            NUM = item.Num,
                                                                            DATE = item.Date.GetShortDateString(),
                                                                            DATEPAY = item.DatePay.GetShortDateString(),
                                                                            SUM = item.Sum
                                                                        }).ToArray(),
                                                        CONTRACT = document.Contracts.Select(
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
                                                    },
                                          SUPPLIER = ConvertParticipant(document.Supplier),
                                          BUYER = ConvertParticipant(document.Buyer)
                                      },
                           GOODS = document.Goods.Select(
                               item => new GOODSType
                                           {
                                               QUANTITYTYPEGOODS = item.QuantityTypeGoods,
                                               GROSSPRICE = ConvertPrice(item.GrossPrice),
                                               PRODUCT = item.Products.Select(ConvertProduct).ToArray()
                                           }).ToArray()
                       };
        }

        /// <summary>
        ///     <para>Преобразовать</para>
        ///     <para>ORDRSP --> OrdrspDocument</para>
        /// </summary>
        /// <param name="document"> Ответ на заказ на представлении ДЮЛ </param>
        /// <param name="rawXml"> Ответ на заказ на представлении СФЕРА </param>
        public static void Convert(OrdrspDocument document, ORDRSP rawXml)
        {
            document.Id = rawXml.ID;
            document.Number = rawXml.NUMBER;
            document.DateSys = rawXml.DATESYS.GetDateFromString() ?? default(DateTime);
            document.TimeSys = EdiConverterUtils.GetTime(rawXml.DATESYS, rawXml.TIMESYS) ?? default(DateTime);
            document.OrdrspType = rawXml.HEAD?.ORDRSP;
            document.Supplier = ConvertParticipant(rawXml.HEAD?.SUPPLIER);
            document.Buyer = ConvertParticipant(rawXml.HEAD?.BUYER);

            var order = rawXml.HEAD?.ORDER;
            document.Order = order == null ? null : new OrderData
                                                        {
                                                            Id = order.ID,
                                                            Num = order.NUM,
                                                            Date = order.DATE.GetDateFromString(),
                                                            Time = EdiConverterUtils.GetTime(order.DATE, order.TIME),
                                                            DeliveryDate = order.DELIVERYDATE.GetDateFromString(),
                                                            DeliveryTime = EdiConverterUtils.GetTime(order.DELIVERYDATE, order.DELIVERYTIME)
                                                        };

            var doc = rawXml.HEAD?.DOC;
            foreach (var item in doc?.PRICAT ?? new PRICATType[0])
            {
                document.Pricats.Add(new PricatType
                                         {
                                             Id = item.ID,
                                             Num = item.NUM,
                                             Date = item.DATE.GetDateFromString(),
                                             Time = EdiConverterUtils.GetTime(item.DATE, item.TIME)
                                         });
            }

            foreach (var item in doc?.PAYMENT ?? new PAYMENTType[0])
            {
                document.Payments.Add(new PaymentData
                                          {
                                              Id = item.ID,
                                              Num = item.NUM,
                                              Date = item.DATE.GetDateFromString(),
                                              DatePay = item.DATEPAY.GetDateFromString(),
                                              Sum = item.SUM
                                          });
            }

            foreach (var item in doc?.CONTRACT ?? new CONTRACTType[0])
            {
                var contract = new ContractData
                                   {
                                       Id = item.ID,
                                       Num = item.NUM,
                                       Start = item.START.GetDateFromString(),
                                       End = item.END.GetDateFromString()
                                   };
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

                document.Contracts.Add(contract);
            }

            foreach (var item in rawXml.GOODS ?? new GOODSType[0])
            {
                var goods = new GoodsData
                                {
                                    QuantityTypeGoods = item.QUANTITYTYPEGOODS,
                                    GrossPrice = ConvertPrice(item.GROSSPRICE)
                                };
                foreach (var product in item.PRODUCT ?? new PRODUCTType[0])
                {
                    goods.Products.Add(ConvertProduct(product));
                }

                document.Goods.Add(goods);
            }
        }

        /// <summary>
        ///     Преобразовать участника (поставщик, покупатель)
        /// </summary>
        private static PARTICIPANTType ConvertParticipant(ParticipantData participant)
        {
            if (participant == null)
            {
                return null;
            }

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
        private static ParticipantData ConvertParticipant(PARTICIPANTType participant)
        {
            if (participant == null)
            {
                return null;
            }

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
