using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// FirstName and LastName carry both Required and a 1 to 60 length rule. MiddleName has only
    /// the length rule. Position and Information may be empty, with caps of 128 and 1000
    /// characters.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class WarrantRecipient : ComObjectSafety
    {
        /// <summary>
        /// Имя лица, получившего доверенность
        /// </summary>
        [Required("\"Имя\"")]
        [RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Имя\"")]
        public string FirstName { get; set; }

        /// <summary>
        /// Фамилия лица, получившего доверенность
        /// </summary>
        [Required("\"Фамилия\"")]
        [RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Фамилия\"")]
        public string LastName { get; set; }

        /// <summary>
        /// Отчество лица, получившего доверенность
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Отчество\"")]
        public string MiddleName { get; set; }

        /// <summary>
        /// Должность лица, получившего доверенность
        /// </summary>
        [RequiredLength(MinLength = 0, MaxLength = 128, PropertyName = "\"Должность получившего доверенность\"")]
        public string Position { get; set; }

        /// <summary>
        /// Сведения о доверенном лице
        /// </summary>
        [RequiredLength(MinLength = 0, MaxLength = 1000, PropertyName = "Дополнительные сведения о доверенном лице")]
        public string Information { get; set; }
    }
}
