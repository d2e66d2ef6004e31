using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Соглашение (договор) об обмене электронными документами.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Agreement : ComObjectSafety, IAgreement
    {
        /// <summary>
        /// Номер договора
        /// </summary>
        public string Name { get; set; }
    }
}
