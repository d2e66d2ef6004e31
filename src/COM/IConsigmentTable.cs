/*
 * COM view of a table of products with a result row and a description; only the product list is
 * get-only.
 */
using Jalmevo.Client.Api.Entity;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Аналогично struct ConsigmentTableType
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConsigmentTable
    {
        ComListWrapper Products { get; }
        ConsigmentTableResultString ResultString { get; set; }

        /// <summary>
        /// ОписТабРасхЗер
        /// </summary>
        ConsigmentTableDescription Description { get; set; }
    }
}
