/*
 * Describes one line of performed work or services. Validation attributes give length, pattern and
 * digit limits for each text and amount. COM clients read and write the amounts as strings through
 * explicit IComWorkInfo properties, which convert with GenericConverter in both directions. The
 * information rows reach COM in a ComListWrapper.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Converters;

namespace Jalmevo.Client.Api.Entity
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComWorkInfo))]
    public class WorkInfo : ComObjectSafety, IComWorkInfo
    {
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Текстовое описание выполненных работ
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 10000, PropertyName = "Текстовое описание выполненных работ")]
        public string Description { get; set; }

        /// <summary>
        /// Наименование работ (услуг)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование работ (услуг)")]
        public string Name { get; set; }

        /// <summary>
        /// Наименование единицы измерения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование единицы измерения")]
        public string UnitName { get; set; }

        /// <summary>
        /// Код из Общероссийского классификатора единиц измерения
        /// </summary>
        [Pattern(new[] { "[0-9]{3}", "[0-9]{4}" }, PropertyName = "Код из Общероссийского классификатора единиц измерения")]
        public string UnitCode { get; set; }

        /// <summary>
        /// Цена 
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "Цена")]
        [ValidateDecimalFractionDigits(11, PropertyName = "Цена")]
        public decimal? UnitRate { get; set; }
        /// <summary>
        /// The COM string view of UnitRate. Reading formats the nullable value with
        /// GenericConverter, and writing parses the text back to decimal before assigning it. The
        /// declared limits are 26 digits in all with up to 11 after the point, so 123.45678901234
        /// fits but 0.123456789012 does not.
        /// </summary>
        string IComWorkInfo.UnitRate
        {
            get { return GenericConverter.ToString(UnitRate); }
            set { UnitRate = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Количество
        /// </summary>
        [ValidateDecimalTotallDigits(14, PropertyName = "Количество")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Количество")]
        public decimal? Quantity { set; get; }
        /// <summary>
        /// String view of Quantity. The attributes allow 14 digits in all with 2 after the point,
        /// so 123456789012.34 is the widest value and 1.234 exceeds the fraction limit.
        /// </summary>
        string IComWorkInfo.Quantity
        {
            get { return GenericConverter.ToString(Quantity); }
            set { Quantity = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Сумма без учета НДС
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма без учета НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма без учета НДС")]
        public decimal? TotalAmountExcludingTaxes { set; get; }
        /// <summary>
        /// String view of the amount before tax. It allows 17 digits with 2 after the point,
        /// leaving up to 15 digits before it.
        /// </summary>
        string IComWorkInfo.TotalAmountExcludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountExcludingTaxes); }
            set { TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Сумма НДС
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "Сумма НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма НДС")]
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// String view of the tax amount, whose limit is 19 digits in all, wider than the other
        /// sums, still with 2 after the point.
        /// </summary>
        string IComWorkInfo.TaxAmount
        {
            get { return GenericConverter.ToString(TaxAmount); }
            set { TaxAmount = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Сумма с учетом НДС
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма с учетом НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма с учетом НДС")]
        public decimal? TotalAmountIncludingTaxes { get; set; }
        /// <summary>
        /// String view of the amount including tax; the limits match the amount before tax, 17
        /// digits with 2 after the point.
        /// </summary>
        string IComWorkInfo.TotalAmountIncludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountIncludingTaxes); }
            set { TotalAmountIncludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Код статуса налогоплательщика
        /// </summary>
        public string NalSt { get; set; }

        /// <summary>
        /// Информационное поле абзаца 
        /// </summary>
        public List<AdditionalInformationRow> InfoDescription { set; get; }
        /// <summary>
        /// No constructor creates InfoDescription, so the wrapper receives whatever was assigned,
        /// null on a new object.
        /// </summary>
        ComListWrapper IComWorkInfo.InfoDescription
        {
            get { return new ComListWrapper(InfoDescription); }
        }

        /// <summary>
        /// Код лицевого счета налогоплательщика в налоговом органе (дебет)
        /// </summary>
        public string KorrSchDebet { set; get; }

        /// <summary>
        /// Код лицевого счета налогоплательщика в налоговом органе (кредит)
        /// </summary>
        public string KorrSchKredit { set; get; }
    }
}
