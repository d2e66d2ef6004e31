/*
 * One line of work in a statement, held entirely as strings: name, description, unit, rate,
 * quantity, amounts with and without tax, and extra info. Only the unit name is marked Required.
 */
using Jalmevo.Client.Api.Validation;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedStatementWork
    {
        string Description { get; set; }
        string Name { get; set; }
        [Required("\"Наименование единицы измерения\"")]
        string UnitName { get; set; }
        string UnitCode { get; set; }
        string UnitRate { get; set; }
        string Quantity { get; set; }
        string TotalAmountExcludingTaxes { get; set; }
        string TaxAmount { get; set; }
        string TotalAmountIncludingTaxes { get; set; }
        string InfoDescription { get; set; }
    }
}
