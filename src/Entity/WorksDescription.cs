using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Converters;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// AutoDual exposes the class members to COM late and early binding. IComWorksDescription stays
    /// the default interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComWorksDescription))]
    public class WorksDescription : ComObjectSafety, IComWorksDescription
    {
        public WorksDescription()
        {
            // Works starts as an empty list, so COM callers can add items without creating the
            // list first.
            Works = new List<WorkInfo>();
        }

        /// <summary>
        ///Сведения о полученных товарах (результатах выполненных работ, оказанных услугах, переданных имущественных правах)
        /// </summary>
        public List<WorkInfo> Works { set; get; }
        ComListWrapper IComWorksDescription.Works
        {
            // A new wrapper around Works on every read. Assigning a new list to Works changes what
            // later reads return.
            get { return new ComListWrapper(Works); }
        }

        /// <summary>
        /// Дата начала фактического периода оказания услуг 
        /// </summary>
        public Nullable<DateTime> StartDate { set; get; }

        /// <summary>
        /// Дата окончания фактического периода оказания услуг 
        /// </summary>
        public Nullable<DateTime> EndDate { set; get; }
        /// <summary>
        /// Всего по накладной. Стоимость товаров (работ, услуг), имущественных прав без налога – всего
        /// </summary>
        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        public decimal? TotalAmountExcludingTaxes { get; set; }
        string IComWorksDescription.TotalAmountExcludingTaxes
        {
            // The COM side exchanges amounts as strings. A null amount goes through
            // GenericConverter.ToString as is.
            get { return GenericConverter.ToString(TotalAmountExcludingTaxes); }
            // The string is converted by GenericConverter.FromString<decimal>. Validation allows
            // at most 17 digits in all, 2 of them after the point, as in 123456789012345.67.
            set { TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Всего по накладной. Сумма акциза
        /// </summary>
        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        public decimal? TotalTaxAmount { get; set; }
        string IComWorksDescription.TotalTaxAmount
        {
            get { return GenericConverter.ToString(TotalTaxAmount); }
            // Same string conversion and the same 17/2 digit limits as TotalAmountExcludingTaxes.
            set { TotalTaxAmount = GenericConverter.FromString<decimal>(value); }
        }

        /// <summary>
        /// Стоимость товаров (работ, услуг), имущественных прав с налогом – всего
        /// </summary>
        [Required("\"Сумма с учетом НДС - итого\"")]
        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        public decimal TotalAmountIncludingTaxes { get; set; }
    }
}
