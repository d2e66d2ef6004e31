/*
 * Models a corrected product row as a dual COM interface. Every field except the name and the
 * information rows is an IComCorrectedItem, so each amount carries its initial, corrected,
 * increase and decrease values together.
 */
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCorrectedProduct
    {
        [Required("\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        String Name { get; set; }

        /// <summary>
        /// Get-only, so the item object cannot be replaced; only its string values can be set
        /// through IComCorrectedItem.
        /// </summary>
        IComCorrectedItem UnitCode { get; }

        IComCorrectedItem Quantity { get; }

        IComCorrectedItem UnitRate { get; }

        IComCorrectedItem TotalAmountExcludingTaxes { get; }

        [Required("\"Cумма акциза\"")]
        IComCorrectedItem ExciseTaxAmount { get; }

        [Required("\"Налоговая ставка\"")]
        IComCorrectedItem TaxRate { get; }

        [Required("\"Сумма налога (НДС)\"")]
        IComCorrectedItem TaxAmount { get; }

        [Required("\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        IComCorrectedItem TotalAmountIncludingTaxes { get; }

        ComListWrapper AdditionalInformationRows { get; }
    }
}
