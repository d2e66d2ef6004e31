using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Адрес за пределами Российской Федерации
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ForeignAddress : ComObjectSafety
    {
        /// <summary>
        /// Код страны
        /// </summary>
        [ExactLength(new int[] { 3 }, PropertyName = "Код страны")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Адрес текстом
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Адрес")]
        public string Address { get; set; }
    }
}
