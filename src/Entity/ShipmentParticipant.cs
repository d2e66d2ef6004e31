using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник отгрузки (грузоотправитель, грузополучатель): тип свойств COM-интерфейса IComInvoiceDocument.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ShipmentParticipant : ComObjectSafety
    {
    }
}
