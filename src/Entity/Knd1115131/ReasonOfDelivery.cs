/*
 * Describes a document that serves as grounds for a delivery: a required name, an optional number,
 * date and identifier, and free-text identifying details. Name, number and identifier are limited
 * to 255 characters, while OtherInfo and DocumentDate carry no validation attributes.
 */
using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// AutoDual generates a class interface for COM. Unlike Product, there is no custom default
    /// interface that turns the date into text.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ReasonOfDelivery : ComObjectSafety
    {

        #region Single

        /// <summary>
        /// Наименование документа - основания
        /// </summary>
        [Required("Наименование документа - основания")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование документа - основания")]
        public string DocumentName { get; set; }

        /// <summary>
        /// Номер документа - основания
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер документа - основания")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Дата документа - основания
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Сведения, идентифицирующие основания
        /// </summary>
        public string OtherInfo { get; set; }

        /// <summary>
        /// Идентификатор документа основания
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор документа - основания")]
        public string IdDocument { get; set; }

        #endregion
    }
}
