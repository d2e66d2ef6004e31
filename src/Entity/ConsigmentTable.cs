/*
 * Groups a consignment note's line items, its totals and its spelled-out totals into one object,
 * and hands the line items to COM callers through a list wrapper.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers see
    /// IConsigmentTable as the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof (IConsigmentTable))]
    public class ConsigmentTable : ComObjectSafety, IConsigmentTable
    {
        /// <summary>
        /// Every part is created here, so a new table never starts with null Products, ResultString
        /// or Description.
        /// </summary>
        public ConsigmentTable()
        {
            Products = new List<ConsigmentProduct>();
            ResultString = new ConsigmentTableResultString();
            Description = new ConsigmentTableDescription();
        }

        /// <summary>
        /// Табличная часть накладной
        /// </summary>
        [RequiredCount("Данные по товарам (описанию выполненных работ, оказанных услуг)", MinCount = 1)]
        public List<ConsigmentProduct> Products { get; private set; }

        /// <summary>
        /// A new ComListWrapper is built around Products on every read from COM.
        /// </summary>
        ComListWrapper IConsigmentTable.Products { get { return new ComListWrapper(Products); } }

        /// <summary>
        /// Итоги накладной
        /// </summary>
        public ConsigmentTableResultString ResultString { get; set; }

        /// <summary>
        /// Итоги накладной в прописи
        /// </summary>
        public ConsigmentTableDescription Description { get; set; }
    }
}
