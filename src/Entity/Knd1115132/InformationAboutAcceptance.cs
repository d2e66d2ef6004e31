using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Сведения о приемке товара и согласовании корректировки документа о передаче товара
    /// </summary>
    public class InformationAboutAcceptance
    {
        /// <summary>
        /// Сведения о принявшем лице
        /// </summary>
        public PersonWhoDelivery PersonWhoAccept { get; set; }

        /// <summary>
        /// Дата совершения операции
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Сведения о приемке и согласовании корректировочного передаточного документа
        /// </summary>
        public ContentOfOperationCode ContentOfOperationCode { get; set; }

        /// <summary>
        /// Содержание операции
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }
    }
}
