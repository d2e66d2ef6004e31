using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// RecordAmount and Quantity are strings validated as integers of at most 10 digits. Brutto and
    /// Netto allow 12 digits in total, 3 of them after the point, so 123456789.123 is the widest
    /// value. Each "прописью" text field needs 1 to 255 characters.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ConsigmentTableDescription : ComObjectSafety
    {
        /// <summary>
        /// Количество порядковых номеров записей
        /// </summary>
        [ValidateIntegerTypeAndLength(MaxLength = 10, PropertyName = "\"Количество порядковых номеров записей\"")]
        public string RecordAmount { get; set; }

        /// <summary>
        /// Количество порядковых номеров записей прописью
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Количество порядковых номеров записей прописью\"")]
        public string RecordAmountCapital { get; set; }

        /// <summary>
        /// Графа 26 – Количество, всего по накладной
        /// </summary>
        [ValidateIntegerTypeAndLength(MaxLength = 10, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        public string Quantity { get; set; }

        /// <summary>
        /// Графа 26 - количество прописью
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        public string QuantityCapital { get; set; }

        /// <summary>
        /// Графа 6 - Масса груза (брутто), кгм
        /// </summary>
        [ValidateDecimalFractionDigits(3, PropertyName = "\"Брутто\"")]
        [ValidateDecimalTotallDigits(12, PropertyName = "Брутто")]
        public string Brutto { get; set; }

        /// <summary>
        /// Графа 7 - Масса груза (нетто)
        /// </summary>
        [ValidateDecimalFractionDigits(3, PropertyName = "\"Нетто\"")]
        [ValidateDecimalTotallDigits(12, PropertyName = "\"Нетто\"")]
        public string Netto { get; set; }

        /// <summary>
        /// Графа 6 - Масса груза (брутто) прописью
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Масса груза (брутто) прописью\"")]
        public string BruttoCapital { get; set; }

        /// <summary>
        /// 7 - Масса груза (нетто) прописью
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Масса груза (брутто) прописью\"")]
        public string NettoCapital { get; set; }
    }
}
