/*
 * Describes one product row of a consignment as a dual COM interface, so both late-bound and
 * early-bound COM clients can fill it. Almost every value is held as a string, including weights,
 * quantities and amounts; the tax-inclusive total is the only Decimal. The project's Required
 * attribute marks the mandatory fields and carries their Russian labels.
 */
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComConsigmentProduct
    {
        [Required("\"Номер по порядку\"")]
        String ProductNumber { get; set; }

        String Description { get; set; }

        String Sort { get; set; }

        String Articul { get; set; }

        String Code { get; set; }

        [Required("\"Наименование единицы измерения\"")]
        String UnitName { get; set; }

        String UnitCode { get; set; }

        String ContainerType { get; set; }

        String Place { get; set; }

        String Brutto { get; set; }

        [Required("\"Масса груза (нетто)\"")]
        String Netto { get; set; }

        String Quantity { get; set; }

        String UnitRate { get; set; }

        String TotalAmountExcludingTaxes { get; set; }

        [Required("\"Сумма налога (НДС)\"")]
        String TaxAmount { get; set; }

        [Required("\"Налоговая ставка\"")]
        String TaxRate { get; set; }

        /// <summary>
        /// Restricts the text form of the rate to the listed values, fractional forms included.
        /// PropertyName gives it the same label that TaxRate uses.
        /// </summary>
        [ValidValues("0", "10", "18", "18/118", "10/110", "без НДС", PropertyName = "Налоговая ставка")]
        String TaxRateString { get; set; }

        [Required("\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        Decimal TotalAmountIncludingTaxes { get; set; }

        String AdditionalInformation { get; set; }

        [Required("\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        String Name { get; set; }

        /// <summary>
        /// Get-only, so callers cannot replace the collection object through this interface.
        /// </summary>
        ComListWrapper AdditionalInformations { get; }
    }
}
