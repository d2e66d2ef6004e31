using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// AutoDual exposes every public property to COM through a generated dual interface, so
    /// early-bound COM callers depend on member order and signatures; adding, removing or
    /// reordering properties here changes that layout and can break already compiled clients.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FormalizedTraidingInformationAboutDelivery : ComObjectSafety
    {
        /// <summary>
        /// Лицо, передавшее ТМЦ
        /// </summary>
        public PersonWhoDelivery PersonWhoDelivery { get; set; }

        /// <summary>
        /// Качество переданного товара
        /// </summary>
        public IEnumerable<WayBill> WayBill { get; set; }

        /// <summary>
        /// Поле информации счета-фактуры
        /// </summary>
        public AdditionalInformationInvoice InformationField { get; set; }

        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }

        /// <summary>
        /// Дата передачи ТМЦ
        /// </summary>
        public DateTime? DateOfDelivery { get; set; }

        /// <summary>
        /// Приложение
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Приложение")]
        public string Attachment { get; set; }
    }
}
