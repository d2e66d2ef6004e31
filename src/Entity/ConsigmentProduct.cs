using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// COM clients see IComConsigmentProduct by default, where several decimal columns are
    /// exchanged as strings.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IComConsigmentProduct))]
    public class ConsigmentProduct : ComObjectSafety, IComConsigmentProduct
    {
        /// <summary>
        /// Номер по порядку
        /// </summary>
        [Required("\"Номер по порядку\"")]
        [RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "\"Номер по порядку\"")]
        public string ProductNumber { get; set; }

        /// <summary>
        /// Наименование предмета строки накладной (наименование товара, работ, услуг, имущественного права).
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Наименование товара\"")]
        public string Name { get; set; }

        /// <summary>
        /// Характеристика предмета строки накладной
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Характеристика товара\"")]
        public string Description { get; set; }

        /// <summary>
        /// Сорт предмета строки накладной
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "\"Сорт товара\"")]
        public string Sort { get; set; }

        /// <summary>
        /// Артикул предмета строк накладной
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "\"Артикул товара\"")]
        public string Articul { get; set; }

        /// <summary>
        /// Код товара/работ, услуг
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "\"Код товара\"")]
        public string Code { get; set; }

        /// <summary>
        /// Наименование единицы измерения – вид упаковки
        /// </summary>
        [Required("\"Наименование единицы измерения\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Наименование единицы измерения\"")]
        public string UnitName { get; set; }

        /// <summary>
        /// код единицы измерения – вида упаковки по ОКЕИ
        /// </summary>
        [Pattern(new[] { "^[0-9]{3}$", "^[0-9]{4}$" }, PropertyName = "Код единицы измерения")]
        public string UnitCode { get; set; }

        /// <summary>
        /// Графа 4 - Вид упаковки
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Вид упаковки")]
        public string ContainerType { get; set; }

        /// <summary>
        /// Графа 5 - Количество (масса нетто) в одном грузовом месте
        /// </summary>
        [ManualValidation]
        public string Place { get; set; }

        /// <summary>
        /// This field is not initialised in this class, so AdditionalInformations stays null until
        /// it is assigned internally.
        /// </summary>
        System.Collections.Generic.List<AdditionalInformationRow> _additionalInformations;

        /// <summary>
        /// Графа 6 - Масса груза (брутто), кгм
        /// </summary>
        [ValidateDecimalTotallDigits(12, PropertyName = "Брутто")]
        [ValidateDecimalFractionDigits(3, PropertyName = "Брутто")]
        public decimal? Brutto { get; set; }
        /// <summary>
        /// Format 0.00# gives two or three decimals: 12.5 reads as 12.50 and 1.234 as 1.234. The
        /// setter parses the string back through GenericConverter.
        /// </summary>
        string IComConsigmentProduct.Brutto
        {
            get { return GenericConverter.ToString(Brutto, "0.00#"); }
            set { Brutto = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Графа 7 - Масса груза (нетто)
        /// </summary>
        [Required("\"Масса груза (нетто)\"")]
        [ValidateDecimalTotallDigits(12, PropertyName = "\"Нетто\"")]
        [ValidateDecimalFractionDigits(3, PropertyName = "\"Нетто\"")]
        public decimal? Netto { get; set; }
        /// <summary>
        /// Same format as Brutto. Three decimals match the validation limit for fraction digits, so
        /// a valid 0.125 reads back unchanged.
        /// </summary>
        string IComConsigmentProduct.Netto
        {
            get { return GenericConverter.ToString(Netto, "0.00#"); }
            set { Netto = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Графа 10 - Количество товара (выполненных работ, оказанных услуг), имущественного права
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 12, PropertyName = "Количество товара (выполненных работ, оказанных услуг), имущественного права")]
        public string Quantity { get; set; }

        /// <summary>
        /// Графа 11 - Цена (тариф) за единицу измерения
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Цена\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Цена\"")]
        public decimal? UnitRate { get; set; }
        /// <summary>
        /// Format 0.00 always shows exactly two decimals, matching the two-digit fraction limit.
        /// For example, 100 reads as 100.00.
        /// </summary>
        string IComConsigmentProduct.UnitRate
        {
            get { return GenericConverter.ToString(UnitRate, "0.00"); }
            set { UnitRate = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Графа 12 - Стоимость товаров (работ, услуг), имущественных прав без налога - всего
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        public decimal? TotalAmountExcludingTaxes { get; set; }
        /// <summary>
        /// Two decimals, as for UnitRate. For example, 1500.5 reads as 1500.50.
        /// </summary>
        string IComConsigmentProduct.TotalAmountExcludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountExcludingTaxes, "0.00"); }
            set { TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Ставка налога.
        /// </summary>
        [ValidateDecimalTotallDigits(10, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(5, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        public decimal? TaxRate { get; set; }
        /// <summary>
        /// Format 0 shows whole numbers only. A rate of 20 reads as 20, and a fractional rate loses
        /// its fraction in the string. Text rates such as 20/120 go in TaxRateString.
        /// </summary>
        string IComConsigmentProduct.TaxRate
        {
            get { return GenericConverter.ToString(TaxRate, "0"); }
            set { TaxRate = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Строковое представление ставки (кроме 1.13.
        /// </summary>
        [ValidValues(new[] { "0", "10", "18", "20", "18/118", "20/120", "10/110", "без НДС", "НДС исчисляется налоговым агентом" },
        PropertyName = "Налоговая ставка")]
        public string TaxRateString { get; set; }

        /// <summary>
        /// Графа 8 - Сумма налога, предъявляемая покупателю (Графа 8)
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "\"Сумма налога, предъявляемая покупателю (Графа 8)\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма налога, предъявляемая покупателю (Графа 8)\"")]
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// Two decimals. For example, 250 reads as 250.00.
        /// </summary>
        string IComConsigmentProduct.TaxAmount
        {
            get { return GenericConverter.ToString(TaxAmount, "0.00"); }
            set { TaxAmount = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Графа 9 - Стоимость товаров (работ, услуг), имущественных прав с налогом - всего
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        public decimal TotalAmountIncludingTaxes { get; set; }

        /// <summary>
        /// Графа 12а - Информационное поле строки накладной
        /// </summary>
        [RequiredLength(MinLength = 0, MaxLength = 2000, PropertyName = "\"Информационное поле строки\"")]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// Графы 24 и 25 - Корреспондирующие счета: дебет
        /// </summary>
        [Pattern(new[] { "^[0-9]{9}$", "\"Корреспондирующие счета: дебет\"" }, PropertyName = "Корреспондирующие счета: дебет")]
        public string OffsettingEntryDebit { get; set; }

        /// <summary>
        /// Графы 24 и 25 - Корреспондирующие счета: кредит
        /// </summary>
        [Pattern(new[] { "^[0-9]{9}$", "\"Корреспондирующие счета: кредит\"" }, PropertyName = "Корреспондирующие счета: кредит")]
        public string OffsettingEntryCredit { get; set; }

        /// <summary>
        /// Графа 27 Количество надлежит отпустить
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество надлежит отпустить\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество надлежит отпустить\"")]
        public decimal? QuantityToSend { get; set; }

        /// <summary>
        /// The getter returns the stored list itself, so callers edit it in place. Only this
        /// assembly can replace the list.
        /// </summary>
        public List<AdditionalInformationRow> AdditionalInformations
        {
            get { return _additionalInformations; }
            internal set { _additionalInformations = value; }
        }

        /// <summary>
        /// A new wrapper is built over the current list on each read. It wraps null when no list
        /// has been assigned.
        /// </summary>
        ComListWrapper IComConsigmentProduct.AdditionalInformations
        {
            get { return new ComListWrapper(AdditionalInformations); }
        }
    }
}
