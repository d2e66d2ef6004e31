/*
 * Carries the optional operation date and free-text details that SodFhZh2 exposes as
 * TransferDetails, and either value may be left null.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity.Knd1175012
{
    /// <summary>
    /// AutoDual makes .NET generate a dual class interface, so COM callers can reach both
    /// properties through early or late binding.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SvPerVeshhi : ComObjectSafety
    {
        /// <summary>
        /// Дата совершения операции
        /// </summary>
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// Иные сведения
        /// </summary>
        public string TransferInfo { get; set; }



     }
    
}
