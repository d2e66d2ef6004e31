namespace Jalmevo.Client.Api.COM.AccountInfo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual: callable by name through IDispatch and through a vtable laid out in member order, so
    /// new members go only at the end.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComAccountInfo
    {
        string JalmevoId { get; }

        string Login { get; }

        string Password { get; }

        bool IsBlocked { get; }

        string BlockingReason { get; }

        string ExternalId { get; }

        /// <summary>
        /// ДатаСост
        /// </summary>
        string DateLastAuthentication { get; }
        string ChangeDate { get; }

        /// <summary>
        /// Obsolete only warns .NET callers at compile time; COM clients still see this member.
        /// </summary>
        [Obsolete("Тип ПО не поддерживается")]
        int SoftwareType { get; }

        /// <summary>
        /// Состояние учетной записи
        /// </summary>
        IComFnsRegistrationStatus FnsRegistrationStatus { get; }

        /// <summary>
        /// Данные об установке СФ
        /// </summary>
        IComClientData ClientData { get; }

        /// <summary>
        /// Информация о тарифе
        /// </summary>
        ComListWrapper TariffInfos { get; }
    }
}
