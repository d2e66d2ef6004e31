using System;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Entity.Knd1115125;
namespace Jalmevo.Client.Api.Entity.Knd1115126
{
    /// <summary>
    /// Класс модели данных СвСчФакт
    /// </summary>
    public class ContentOfEconomicLife4
    {
        ///<summary> Наименование первичного документа, согласованное сторонами сделки</summary>
        [Required("\"Наименование первичного документа, согласованное сторонами сделки\"")]
        public string NameOfPrimaryDocument { get; set; }
        /// <summary>
        /// Номер счета-фактуры (информации продавца) или номер корректировочного счета-фактуры (информации продавца)
        /// </summary>
        public string InvoiceNumber { get; set; }
        ///<summary> Дата составления счета-фактуры (информации продавца)</summary>
        [Required("\"Дата составления счета-фактуры (информации продавца)\"")]
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// Вид операции
        /// </summary>
        public string OperationType { get; set; }
        /// <summary>
        /// Сведения о получении
        /// </summary>
        public InformationAboutAcceptance InformationAboutAcceptance { get; set; }
        ///<summary>Информационное поле</summary>
        public InformationFieldOfEconoimic4 InformationField { get; set; }
    }
}
