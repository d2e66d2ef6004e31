using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Sum is a nullable decimal, so a zero amount and an absent amount stay distinct.
    /// </summary>
    public class PaymentData : ComObjectSafety
    {
        public string Id { get; set; }
        public string Num { get; set; }

        /// <summary>
        /// Дата РПД
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата оплаты
        /// </summary>
        public DateTime? DatePay { get; set; }

        /// <summary>
        /// Сумма платежа
        /// </summary>
        public decimal? Sum { get; set; }
    }
}
