using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Адрес в Российской Федерации
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class RussianAddress : ComObjectSafety
    {
        /// <summary>
        /// Индекс
        /// </summary>
        [ExactLength(new int[] { 6 }, PropertyName = "Индекс")]
        public string ZipCode { get; set; }

        /// <summary>
        /// Код региона
        /// </summary>
        [ExactLength(new int[] { 2 }, PropertyName = "Код региона")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Район
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Район")]
        public string District { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Город")]
        public string City { get; set; }

        /// <summary>
        /// Населенный пункт
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Населенный пункт")]
        public string Locality { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Улица")]
        public string Street { get; set; }

        /// <summary>
        /// Дом
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Дом")]
        public string House { get; set; }

        /// <summary>
        /// Корпус
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Корпус")]
        public string Building { get; set; }

        /// <summary>
        /// Квартира
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Квартира")]
        public string Apartment { get; set; }
    }
}
