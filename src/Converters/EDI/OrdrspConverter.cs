/*
 * Converts an EDI order response in both directions between OrdrspDocument and the
 * XML-serializable ORDRSP classes. The only part it maps itself is the header's reference to the
 * original order. Document references, participants and goods go through the internal helpers of
 * OrdersConverter, so they follow the same null and append rules as an order. The static Convert
 * overwrites scalar fields and adds to the document's existing lists.
 */
namespace Jalmevo.Client.Api.Converters.EDI
{
    using System;
    using System.Linq;

    using Jalmevo.Client.Api.Document.Orders;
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
            // ORDER is written only when the response refers to an order. Its four dates and times
            // are formatted separately from the order's nullable values.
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
                                          DOC = OrdersConverter.ConvertDoc(document.Pricats, document.Payments, document.Contracts),
                                          SUPPLIER = OrdersConverter.ConvertParticipant(document.Supplier),
                                          BUYER = OrdersConverter.ConvertParticipant(document.Buyer)
                                      },
                           GOODS = OrdersConverter.ConvertGoods(document.Goods)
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
            // A missing or unparseable DATESYS becomes default(DateTime), and an empty TIMESYS
            // gives TimeSys default(DateTime). A time without a date lands on DateTime.MinValue's
            // date.
            document.DateSys = rawXml.DATESYS.GetDateFromString() ?? default(DateTime);
            document.TimeSys = EdiConverterUtils.GetTime(rawXml.DATESYS, rawXml.TIMESYS) ?? default(DateTime);
            // When HEAD is absent, the type, supplier, buyer and order all come out null, and no
            // references are added.
            document.OrdrspType = rawXml.HEAD?.ORDRSP;
            document.Supplier = OrdersConverter.ConvertParticipant(rawXml.HEAD?.SUPPLIER);
            document.Buyer = OrdersConverter.ConvertParticipant(rawXml.HEAD?.BUYER);

            var order = rawXml.HEAD?.ORDER;
            // Time and DeliveryTime combine their time with the matching date field, DATE or
            // DELIVERYDATE respectively. Unlike TimeSys, an empty time leaves them null instead of
            // default(DateTime).
            document.Order = order == null ? null : new OrderData
                                                        {
                                                            Id = order.ID,
                                                            Num = order.NUM,
                                                            Date = order.DATE.GetDateFromString(),
                                                            Time = EdiConverterUtils.GetTime(order.DATE, order.TIME),
                                                            DeliveryDate = order.DELIVERYDATE.GetDateFromString(),
                                                            DeliveryTime = EdiConverterUtils.GetTime(order.DELIVERYDATE, order.DELIVERYTIME)
                                                        };

            // References and goods are appended to the document's existing lists, so converting
            // into the same document twice duplicates them.
            OrdersConverter.ConvertDoc(rawXml.HEAD?.DOC, document.Pricats, document.Payments, document.Contracts);
            OrdersConverter.ConvertGoods(rawXml.GOODS, document.Goods);
        }
    }
}
