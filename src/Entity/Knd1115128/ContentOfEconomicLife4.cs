using System;
using Jalmevo.Client.Api.Entity.Knd1115131;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115128
{
    /// <summary>
    /// Fourth content block of the Knd1115128 document. Only the document name and InvoiceDate
    /// carry Required. InvoiceDate is a non-nullable DateTime, so if it is never assigned it holds
    /// DateTime.MinValue, not null.
    /// </summary>
    public class ContentOfEconomicLife4
    {
        #region Single

        /// <summary>
        /// Наименование первичного документа, согласованное сторонами сделки
        /// </summary>
        [Required("\"Наименование первичного документа, согласованное сторонами сделки\"")]
        public string NameOfPrimaryDocument { get; set; }

        /// <summary>
        /// Номер
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Дата составления счета-фактуры (информации продавца)
        /// </summary>
        [Required("\"Дата составления счета-фактуры (информации продавца)\"")]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Сведения о товаре
        /// </summary>
        public InformationAboutAcceptance InformationAboutAcceptance { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// (Идентификация документа / Номер платежно-расчетного документа)
        /// </summary>
        public InformationFieldOfEconoimic4 InformationField { get; set; }
        #endregion
    }
}
