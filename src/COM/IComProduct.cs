/*
 * COM view of one product row: quantities and amounts are held as strings, except the total with
 * taxes, which is a decimal. Extra information, customs declaration numbers and data, and country
 * codes come as lists.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Сведения о товаре
    /// Аналогично struct TovarType
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComProduct
    {
        string Quantity { get; set; }

        string TotalAmountExcludingTaxes { get; set; }

        /// <summary>
        /// TaxAmount, TotalAmountIncludingTaxes, Name, TaxRate and ExciseTaxAmount carry Required
        /// with a quoted field name; Quantity, UnitCode, UnitRate and AdditionalInformation carry
        /// no attribute.
        /// </summary>
        [Required("\"Сумма налога (НДС)\"")]
        string TaxAmount { get; set; }

        [Required("\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        decimal TotalAmountIncludingTaxes { get; set; }

        [Required("\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        string Name { get; set; }

        string UnitCode { get; set; }

        string UnitRate { get; set; }

        [Required("\"Налоговая ставка\"")]
        string TaxRate { get; set; }

        string AdditionalInformation { get; set; }

        /// <summary>
        /// The four lists are get-only, so callers cannot swap the list objects themselves.
        /// </summary>
        ComListWrapper AdditionalInformations { get; }
        ComListWrapper CustomDeclarationNumbers { get; }
        ComListWrapper CustomDeclarationsData { get; } /* СведТамДекл */
        ComListWrapper CountryCode { get; }

        /// <summary>
        /// СумАкциз - подфайл Сумма акциза
        /// </summary>
        [Required("\"Cумму акциза\"")]
        string ExciseTaxAmount { get; set; }
    }
}
