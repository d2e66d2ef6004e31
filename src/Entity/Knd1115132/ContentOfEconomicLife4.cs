using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Содержание факта хозяйственной жизни
    /// </summary>
    public class ContentOfEconomicLife4
    {
        /// <summary>
        /// Наименование первичного документа, согласованное сторонами сделки
        /// </summary>
        [Required("\"Наименование первичного документа, согласованное сторонами сделки\"")]
        public string NameOfPrimaryDocument { get; set; }
        /// <summary>
        /// Идентификатор счета фактуры
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Дата составления счета фактуры
        /// </summary>
        [Required("\"Дата составления счета-фактуры (информации продавца)\"")]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// Сведения о приемке товара и согласовании корректировки документа о передаче товара
        /// </summary>
        public InformationAboutAcceptance InformationAboutAcceptance { get; set; }

        /// <summary>
        /// Информационное поле документа
        /// </summary>
        public InformationFieldOfEconoimic4 InformationField { get; set; }
    }
}
