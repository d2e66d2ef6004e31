using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Адрес: заполняется один из вариантов (адрес в РФ, иностранный адрес, код ГАР/ФИАС или адрес текстом)
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AddressData : ComObjectSafety
    {
        /// <summary>
        /// Адрес в Российской Федерации
        /// </summary>
        public RussianAddress RussianAddress { get; set; }

        /// <summary>
        /// Адрес за пределами Российской Федерации
        /// </summary>
        public ForeignAddress ForeignAddress { get; set; }

        /// <summary>
        /// Уникальный номер адреса объекта адресации в государственном адресном реестре
        /// </summary>
        public string UniqueAddressNumber { get; set; }

        /// <summary>
        /// Адрес текстом
        /// </summary>
        public string AddressText { get; set; }
    }
}
