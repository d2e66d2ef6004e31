using Jalmevo.Client.Api.Entity;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Доверенность
    /// Аналогично struct WarrantType
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComWarrant
    {
        /// <summary>
        /// СвДов.СвЛицДов
        /// </summary>
        Warrantor Warrantor { get; }
        /// <summary>
        /// СвДов.СвЛицПредДов
        /// </summary>
        WarrantRecipient WarrantRecipient { get; }
        /// <summary>
        /// Number and Date are plain strings, and nothing on this interface checks their format.
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// ДатаВыдДоверДата
        /// </summary>
        string /* ДатаВыдДоверДата */ Date { get; set; }
    }
}
