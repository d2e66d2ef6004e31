using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Дополнительная информация к корректировочному документу 
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CorrectiveInvoiceAdditionalInformation : ComObjectSafety
    {
        /// <summary>
        /// Текстовая информация для отображения в строке 7 корректировочного счета-фактуры.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Табличная информация для отображения в строке 7 корректировочного счета-фактуры.
        /// </summary>
        public ComListWrapper AdditionalInfoRows { get; set; }
    }
}
