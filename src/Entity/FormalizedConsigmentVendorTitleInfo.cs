using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Информация, необходимая для заполнения данных сопроводительной части ответного титула покупателя, если документ является товарной накладной по форме ОП-2(3), ОП-2(4). 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComFormalizedConsigmentVendorTitleInfo))]
    public class FormalizedConsigmentVendorTitleInfo : ComObjectSafety, IComFormalizedConsigmentVendorTitleInfo
    {
        /// <summary>
        /// Время.
        /// </summary>
        public TimeSpan? Time;

        /// <summary>
        /// Идентификатор файла товарной накладной, титул продавца.
        /// </summary>
        [Required("\"Идентификатор файла товарной накладной, титул продавца\"")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла товарной накладной, титул продавца")]
        public string DocumentFileIdentifier { get; set; }

        /// <summary>
        /// Номер документа.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер товарной накладной")]
        public string Number { get; set; }

        /// <summary>
        /// Дата документа.
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// The explicit implementation gives COM clients the date as a string, while .NET code uses
        /// the nullable DateTime. If the conversion returns null, the setter leaves the previous
        /// Date untouched.
        /// </summary>
        string IComFormalizedConsigmentVendorTitleInfo.Date
        {
            get { return Converters.ConverterUtils.GetShortDateString(Date);}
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
        [Required("\"Дата и время формирования документа товарная накладная, титул продавца\"")]
        public DateTime? DocumentDateTime { get; set; }

        string IComFormalizedConsigmentVendorTitleInfo.DocumentDateTime
        {
            // Uses the long format, whereas Date uses the short one.
            get { return Converters.ConverterUtils.GetLongDateString(DocumentDateTime); }
            // Unlike Date, this setter assigns the conversion result directly. A string that
            // converts to null clears the value, and the Required check then reports it.
            set { DocumentDateTime = ConverterUtils.GetDateFromString(value); }
        }

        /// <summary>
        /// Наименование документа.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование первичного документа, согласованное сторонами сделки")]
        public string Name { get; set; }
    }
}
