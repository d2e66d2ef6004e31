using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Header block of a price list. Each moment is split across a nullable date property and a
    /// nullable time property, and null means the part was not given. Status and Discont are free
    /// strings with no checks here.
    /// </summary>
    public class PricatType : ComObjectSafety 
    {


        /// <summary>
        /// Номер или идентификатор
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Дата операции (код 261)
        /// </summary>
        public DateTime? DateSys { get; set; }

        /// <summary>
        /// Время операции (код 262)
        /// </summary>
        public DateTime? TimeSys { get; set; }


        /// <summary>
        /// Наименование операции
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Статус операции обмена (код 050)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// Дата составления документа 
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Время составления документа (необязательный)
        /// </summary>
        public DateTime? Time { get; set; }

        /// <summary>
        /// Дата начала периода, на который действуют цены 
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Время начала периода, на который действуют цены (необязательный)
        /// </summary>
        public DateTime? TimeFrom { get; set; }

        /// <summary>
        /// Дата окончания периода, на который действуют цены
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Время окончания периода, на который действуют цены (необязательный) 
        /// </summary>
        public DateTime? TimeTo { get; set; }

        /// <summary>
        /// Дополнительная информация (необязательный)
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// Скидки (Признак)
        /// </summary>
        public string Discont { get; set; }
    }
}
