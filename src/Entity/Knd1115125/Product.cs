/*
 * Describes one product line: name, unit, quantity, price, totals, excise, tax rate and tax
 * amount. It serves both .NET code and COM through IComProduct. Rules are declared as validation
 * attributes for a validator to check, not enforced in the setters. Numbers are stored as decimals
 * and reach COM as formatted strings through explicit interface members. The lists start empty in
 * the constructor, and each COM read wraps the current list in a new ComListWrapper.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IComProduct))]
    public class Product : ComObjectSafety, IComProduct
    {
        /// <summary>
        /// NoExcise and NoNds match the literal alternatives accepted by the ExciseTaxAmount
        /// pattern and by the TaxRate and TaxAmount rules.
        /// </summary>
        public const string NoExcise = "без акциза";

        public const string NoExcise2 = "безакциза";

        public const string NoNds = "без НДС";

        /// <summary>
        /// The lists are created here so callers can add to them at once; their setters are
        /// internal, so code outside the assembly cannot replace them.
        /// </summary>
        public Product()
        {
            CustomDeclarationNumbers = new List<string>();
            CustomDeclarationsData = new List<CustomDeclaraionInfo>();
            CountryCode = new List<string>();
            AdditionalInformations = new List<AdditionalInformationRow>();
        }

        #region Single

        [Required("\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        public string Name { get; set; }

        /// <summary>
        /// Accepts exactly three or four digits, so "796" passes and "79" fails.
        /// </summary>
        [Pattern(new []{@"^[0-9]{3}$", "^[0-9]{4}$"}, PropertyName = "Код единицы измерения ")]
        public string UnitCode { get; set; }

        public bool DefUnitCode { get; set; }

        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество товара (выполненных работ, оказанных услуг), имущественного права\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество товара (выполненных работ, оказанных услуг), имущественного права\"")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// The format keeps at least two and at most eleven fraction digits, which matches the
        /// 11-digit fraction rule. So 3 gains two zero decimals and 1.2345 keeps its four.
        /// </summary>
        string IComProduct.Quantity
        {
            get { return GenericConverter.ToString(Quantity, "0.00#########"); }
            set { Quantity = GenericConverter.FromString<decimal>(value); }
        }

        [ValidateDecimalTotallDigits(26, PropertyName = "\"Цена (тариф) за единицу измерения\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Цена (тариф) за единицу измерения\"")]
        public decimal? UnitRate { get; set; }

        string IComProduct.UnitRate
        {
            get { return GenericConverter.ToString(UnitRate, "0.00#########"); }
            set { UnitRate = GenericConverter.FromString<decimal>(value); }
        }

        [ValidateDecimalTotallDigits(19, PropertyName = "\"Cтоимость товаров (работ, услуг), имущественных прав, всего без налога\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Cтоимость товаров (работ, услуг), имущественных прав, всего без налога\"")]
        public decimal? TotalAmountExcludingTaxes { get; set; }

        /// <summary>
        /// Always gives exactly two decimals, matching the 2-digit fraction rule, so 12.5 reads as
        /// 12.50.
        /// </summary>
        string IComProduct.TotalAmountExcludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountExcludingTaxes, "0.00"); }
            set { TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// A string, not a decimal: up to 19 whole digits, or whole digits plus one or two fraction
        /// digits after a dot or comma, or the literal no-excise text. For example, "1234,5" passes
        /// and "1.234" fails.
        /// </summary>
        [Required("\"Cумму акциза\"")]
        [Pattern(new []{@"^(\d{1,19})$",
                       @"^(\d{1,18}\.\d{1})$",
                       @"^(\d{1,17}\.\d{1,2})$",
                       @"^(\d{1,18}\,\d{1})$",
                       @"^(\d{1,17}\,\d{1,2})$",
                       @"^без акциза$"}, PropertyName = "Cумму акциза")]
        public string ExciseTaxAmount { get; set; }

        /// <summary>
        /// The value must equal one of these strings exactly, with no parsing.
        /// </summary>
        [Required("\"Налоговая ставка\"")]
        [ValidValues(new []{"0",
                        "10",
                        "18",
                        "20",
                        "18/118",
                        "20/120",
                        "10/110",
                        "без НДС",
                        "НДС исчисляется налоговым агентом"}, PropertyName = "Налоговая ставка")]
        public string TaxRate { get; set; }

        [RequiredLength(MinLength = 0, MaxLength = 2000, PropertyName = "Информационное поле")]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// Uses the same numeric alternatives as ExciseTaxAmount, but the literal allowed is the
        /// no-VAT text instead.
        /// </summary>
        [Required("\"Сумма налога (НДС)\"")]
        [Pattern(new []{@"^(\d{1,19})$",
                       @"^(\d{1,18}\.\d{1})$",
                       @"^(\d{1,17}\.\d{1,2})$",
                       @"^(\d{1,18}\,\d{1})$",
                       @"^(\d{1,17}\,\d{1,2})$",
                       @"^без НДС$"}, PropertyName = "Сумма налога (НДС)")]
        public string TaxAmount { get; set; }

        /// <summary>
        /// Unlike the other amounts this decimal is not nullable, so an unset value reads as 0.
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        public decimal TotalAmountIncludingTaxes { get; set; }

        #endregion

        #region List

        public List<string> CountryCode { get; internal set; }
        /// <summary>
        /// Each read builds a new ComListWrapper around the current CountryCode list.
        /// </summary>
        ComListWrapper IComProduct.CountryCode
        {
            get { return new ComListWrapper(CountryCode); }
        }

        [RequiredLength(MaxLength = 27)]
        public List<string> CustomDeclarationNumbers { get; internal set; }

        ComListWrapper IComProduct.CustomDeclarationNumbers
        {
            get { return new ComListWrapper(CustomDeclarationNumbers); }
        }

        public List<CustomDeclaraionInfo> CustomDeclarationsData { get; internal set; }

        ComListWrapper IComProduct.CustomDeclarationsData
        {
            get { return new ComListWrapper(CustomDeclarationsData); }
        }

        public List<AdditionalInformationRow> AdditionalInformations { get; internal set; }

        ComListWrapper IComProduct.AdditionalInformations
        {
            get { return new ComListWrapper(AdditionalInformations); }
        }


        #endregion

        /// <summary>
        /// Not set in the constructor, so it stays null until assigned.
        /// </summary>
        public AdditionalProductInformation AdditionalProductInformation { get; set; }
    }
}
