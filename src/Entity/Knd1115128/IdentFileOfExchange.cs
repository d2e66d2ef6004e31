using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115128
{
    /// <summary>
    /// Идентифакатор файла обмена
    /// </summary>
    public class IdentFileOfExchange
    {
        /// <summary>
        /// Идентификатор файла обмена
        /// </summary>
        [Required("Идентификатор файла обмена счета-фактуры (информации продавца) или файла обмена информации продавца")]
        public string IdFile { get; set; }
        /// <summary>
        /// Дата и время формирования файла
        /// </summary>
        [Required("Дата и время формирования файла обмена счета-фактуры (информации продавца) или файла обмена информации продавца")]
        public DateTime DateTimeFileInfPr { get; set; }
    }
}
