using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// 【A.18.1】СотрудникМП
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Person : ComObjectSafety
    {
        public Person()
        {
            // FullName is created up front, so COM clients can set the name parts directly without
            // assigning a new PersonName first.
            FullName = new PersonName();
        }

        /// <summary>
        /// Сведения о лице (в товарной накладной)
        /// </summary>
        public PersonName FullName { get; set; }

        /// <summary>
        /// Должность, на которой работает уполномоченный представитель
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 128, PropertyName = "Должность")]
        public string Position { get; set; }
    }
}
