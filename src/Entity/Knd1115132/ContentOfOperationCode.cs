using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Acceptance result with optional details of a discrepancy document. ResultCode is required
    /// and limited to "1", "2" or "3". DocumentCode, when given, is limited to "2" or "3". The
    /// length rules ask for at least one character.
    /// </summary>
    public class ContentOfOperationCode
    {
        /// <summary>
        /// Код итога
        /// </summary>
        [Required("Код, обозначающий итог приемки товара")]
        [ValidValues(new[] { "1", "2", "3" }, PropertyName = "Код итога")]
        public string ResultCode { get; set; }

        /// <summary>
        /// Наименование документа о расхождениях
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование документа о расхождениях")]
        public string DocumentName { get; set; }

        /// <summary>
        /// Код документа о расхождениях
        /// </summary>
        [ValidValues(new[] { "2", "3" }, PropertyName = "Код документа о расхождениях")]
        public string DocumentCode { get; set; }


        /// <summary>
        /// Номер документа о расхождениях
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер документа о расхождениях")]
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Дата документа о расхождениях
        /// </summary>
        public DateTime? DocumentDate { get; set; }


        /// <summary>
        /// Идентификатор файла обмена о расхождениях
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор файла обмена о расхождениях")]
        public string DocumentFileIdentity  { get; set; }
    }
}
