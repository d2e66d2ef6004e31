/*
 * COM view of one line of performed work: number, name, description, unit, price, quantity and
 * amounts. All amounts are held as strings with attribute-declared digit limits. Text fields carry
 * RequiredLength ranges, and extra descriptive entries come as a ComListWrapper.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Соответствует типу inworkinfo
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComWorkInfo
    {
        /// <summary>
        /// Number is a nullable int, so a work line may have no number at all.
        /// </summary>
        int? Number { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 10000, PropertyName = "Текстовое описание выполненных работ")]
        string Description { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование работ (услуг)")]
        string Name { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование единицы измерения")]
        string UnitName { get; set; }                              /* Наименование ЕИ ОКЕИ */

        /// <summary>
        /// Pattern receives two expressions, one for three digits and one for four.
        /// </summary>
        [Pattern(@"[0-9]{3}", @"[0-9]{4}", PropertyName = "Код из Общероссийского классификатора единиц измерения")]
        string UnitCode { get; set; }                              /* Код по ОКЕИ */

        /// <summary>
        /// Стоимость работ без НДС
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "Цена")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Цена")]
        string UnitRate { get; set; }

        /// <summary>
        /// Quantity allows 14 total digits with 2 fraction digits, fewer total digits than the 17
        /// allowed for price and the amounts without and with tax.
        /// </summary>
        [ValidateDecimalTotallDigits(14, PropertyName = "Количество")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Количество")]
        string Quantity { get; set; }

        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма без учета НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма без учета НДС")]
        string TotalAmountExcludingTaxes { get; set; }

        /// <summary>
        /// The tax amount allows 19 total digits, more than the other amounts; all of them keep 2
        /// fraction digits.
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "Сумма НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма НДС")]
        string TaxAmount { get; set; }

        [ValidateDecimalTotallDigits(17, PropertyName = "Сумма с учетом НДС")]
        [ValidateDecimalFractionDigits(2, PropertyName = "Сумма с учетом НДС")]
        string TotalAmountIncludingTaxes { get; set; }

        /// <summary>
        /// NalSt carries no validation attributes, unlike the amounts above it.
        /// </summary>
        string NalSt { get; set; }

        ComListWrapper InfoDescription { get; }

        /// <summary>
        /// KorrSchDebet and KorrSchKredit are free strings with no attributes.
        /// </summary>
        string KorrSchDebet { get; set; }
        string KorrSchKredit { get; set; }
    }
}
