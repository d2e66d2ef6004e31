using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Shipment confirmation document. Name and number each declare 1 to 255 characters. The date
    /// is nullable and has no Required attribute.
    /// </summary>
    public class DocConfirmShipment
    {
        /// <summary>
        /// Наименование документа об отгрузке
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование документа об отгрузке")]
        public string NameDocument { get; set; }
        /// <summary>
        /// Номер документа об отгрузке
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер документа об отгрузке")]
        public string NumberDocument { get; set; }

        /// <summary>
        /// Дата составления документа об отгрузке
        /// </summary>
        public DateTime? DateDocument { get; set; }
    }
}
