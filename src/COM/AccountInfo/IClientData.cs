using System.Collections.ObjectModel;
using Jalmevo.Client.Api.Entity.AccountInfo;

namespace Jalmevo.Client.Api.COM.AccountInfo
{
    /// <summary>
    /// Read-only view of client account data; Certificates is a read-only collection, so callers
    /// cannot add or remove entries through it.
    /// </summary>
    public interface IClientData
    {
        /// <summary>
        /// КодНО
        /// </summary>
        string CodeNO { get; }

        /// <summary>
        /// Сведения об учетной записи налогового органа
        /// </summary>
        ReadOnlyCollection<ICertificate> Certificates { get; }

        /// <summary>
        /// СведЮЛ	Сведения юридического лица
        /// </summary>
        Ul Ul { get; }

        /// <summary>
        /// СведИП	Сведения о ИП
        /// </summary>
        Ip Ip { get; }
    }
}
