/*
 * Holds a participant's phone number, fax and e-mail as plain strings. Attributes cap the fax at
 * 20 characters and the other two at 255.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// AutoDual exposes these properties to COM clients through a generated dual class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ContactData : ComObjectSafety
    {
        /// <summary>
        /// Номер контактного телефона
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер контактного телефона")]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// Номер факса
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Факс")]
        public string Fax { get; set; }

        /// <summary>
        /// Адрес электронной почты
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Адрес электронной почты")]
        public string Email { get; set; }
    }
}
