/*
 * Describes one line of a work statement. Each numeric value is kept as a nullable decimal for
 * .NET callers and is also offered to COM as a string through an explicit implementation of
 * IComFormalizedStatementWork. The getters format the decimal with GenericConverter, and the
 * setters parse the string back, so both views read and write the same property.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the object only through
    /// IComFormalizedStatementWork, so they see the string versions of the amounts.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof (IComFormalizedStatementWork))]
    public class FormalizedStatementWork : ComObjectSafety, IComFormalizedStatementWork
    {   
        /// <summary>
        /// Текстовое описание выполненных работ
        /// </summary>
        [RequiredLength(MinLength=1,MaxLength = 10000, PropertyName = "Текстовое описание выполненных работ")]
        public string Description { get; set; }
        
        /// <summary>
        /// Наименование работ (услуг)
        /// </summary>
        [RequiredLength(MinLength=1,MaxLength = 1000, PropertyName = "Наименование работ (услуг)")]
        public string Name { get; set; }

        /// <summary>
        /// Наименование единицы измерения
        /// </summary>
        [Required("\"Наименование единицы измерения\"")]
        [RequiredLength(MinLength=1,MaxLength = 1000, PropertyName = "Наименование единицы измерения")]
        public string UnitName { get; set; }

        /// <summary>
        /// Код из Общероссийского классификатора единиц измерения
        /// </summary>
        [Pattern(new[] { @"[0-9]{3}", @"[0-9]{4}" }, PropertyName = "Код из Общероссийского классификатора единиц измерения")]
        public string UnitCode { get; set; }

        /// <summary>
        /// Цена (тариф) за единицу измерения
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Цена")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Цена")]
        public decimal? UnitRate { get; set; }
        /// <summary>
        /// Because the implementation is explicit, it is visible only through the interface, so
        /// this string member and the public decimal property can share a name.
        /// </summary>
        string IComFormalizedStatementWork.UnitRate
        {
            // As a .NET custom numeric format, "0.00" gives at least one integer digit and exactly
            // two decimals: 12.5 becomes 12.50.
            get { return GenericConverter.ToString(UnitRate, "0.00"); }
            // The parsed result is assigned straight to UnitRate, so whatever FromString returns
            // for an empty or unparsable string becomes the stored value.
            set { UnitRate = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Количество
        /// </summary>
        [ValidateDecimalTotallDigits(14, PropertyName = "Количество")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Количество")]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Quantity allows 14 total digits and 2 fraction digits, fewer total digits than the 17
        /// allowed on the money amounts.
        /// </summary>
        string IComFormalizedStatementWork.Quantity
        {
            get { return GenericConverter.ToString(Quantity, "0.00"); }
            // The round trip works the same way as for UnitRate: a value set as a string is read
            // back in the two-decimal format.
            set { Quantity = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Сумма без учета НДС
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма без учета НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма без учета НДС")]
        public decimal? TotalAmountExcludingTaxes { get; set; }
        /// <summary>
        /// The amount excluding tax follows the same string round trip as the other amounts.
        /// </summary>
        string IComFormalizedStatementWork.TotalAmountExcludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountExcludingTaxes, "0.00"); }
            set { TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Cумма НДС
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "Сумма НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма НДС")]
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// The tax amount allows 19 total digits, two more than the other money fields, with the
        /// same 2 fraction digits.
        /// </summary>
        string IComFormalizedStatementWork.TaxAmount
        {
            get { return GenericConverter.ToString(TaxAmount, "0.00"); }
            set { TaxAmount = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Сумма с учетом НДС
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма с учетом НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма с учетом НДС")]
        public decimal? TotalAmountIncludingTaxes { get; set; }
        /// <summary>
        /// The amount including tax is limited to 17 total and 2 fraction digits, like the amount
        /// excluding tax.
        /// </summary>
        string IComFormalizedStatementWork.TotalAmountIncludingTaxes
        {
            get { return GenericConverter.ToString(TotalAmountIncludingTaxes, "0.00"); }
            // Unlike the amounts, InfoDescription below has no COM string counterpart and is
            // exposed as is.
            set { TotalAmountIncludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Добавление информационного поля сведений о работе (услуге)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Информационное поле сведений о работе (услуге)")]
        public string InfoDescription { get; set; }
    }
}
