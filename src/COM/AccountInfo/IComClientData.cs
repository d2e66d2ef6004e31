using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Entity.AccountInfo;

namespace Jalmevo.Client.Api.COM.AccountInfo
{
    /// <summary>
    /// Certificates is a ComListWrapper, the type these interfaces use so COM clients can walk a
    /// list.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComClientData
    {
        /// <summary>
        /// КодНО
        /// </summary>
        string CodeNO { get; }

        /// <summary>
        /// Сведения об учетной записи налогового органа
        /// </summary>
        ComListWrapper Certificates { get; }
        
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
