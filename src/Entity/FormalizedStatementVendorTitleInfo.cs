using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Информация, необходимая для заполнения данных сопроводительной части ответного титула покупателя, если документ является актом выполненных работ или актом об оказании услуг.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComFormalizedStatementVendorTitleInfo))]
    public class FormalizedStatementVendorTitleInfo : ComObjectSafety, IComFormalizedStatementVendorTitleInfo
    {
        /// <summary>
        /// Идентификатор файла акта о выполнении работ (оказании услуг), титул продавца.
        /// </summary>
        [Required("\"Идентификатор файла акта о выполнении работ (оказании услуг) - титул исполнителя\"")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла акта о выполнении работ (оказании услуг) - титул исполнителя")]
        public string DocumentFileIdentifier { get; set; }

        /// <summary>
        /// Номер документа.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер акта выполненных работ")]
        public string Number { get; set; }

        /// <summary>
        /// Дата документа.
        /// </summary>
        [Required("\"Дата составления акта о выполнении работ (оказании услуг) - титул исполнителя\"")]
        public DateTime? Date { get; set; }
        /// <summary>
        /// The explicit implementation gives COM clients Date as a string. When the conversion
        /// returns null, the setter keeps the previous value. A Date that was never set stays null
        /// and fails the Required check.
        /// </summary>
        string IComFormalizedStatementVendorTitleInfo.Date
        {
            get {  return Converters.ConverterUtils.GetShortDateString(Date);}
            set
            {
                var convert = ConverterUtils.GetDateFromString(value);               
                if (convert != null)
                {
                    Date = convert.Value;
                }
            }
        }

        /// <summary>
        /// Дата и время формирования документа.
        /// </summary>
        [Required("\"Дата и время формирования документа акт о выполнении работ (оказании услуг) - титул исполнителя\"")]
        public DateTime? DocumentDateTime { get; set; }

        /// <summary>
        /// Here the conversion result is assigned directly. A string that converts to null clears
        /// DocumentDateTime, and Required then reports it. The getter uses the long format, while
        /// Date uses the short one.
        /// </summary>
        string IComFormalizedStatementVendorTitleInfo.DocumentDateTime
        {
            get { return Converters.ConverterUtils.GetLongDateString(DocumentDateTime); }
            set { DocumentDateTime = ConverterUtils.GetDateFromString(value); }
        }
    }
}
