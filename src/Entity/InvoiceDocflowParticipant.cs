using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота счета-фактуры (продавец, покупатель): тип свойств COM-интерфейсов
    /// IComInvoiceDocument и IComCorrectiveInvoiceDocument.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InvoiceDocflowParticipant : ComObjectSafety
    {
    }
}
