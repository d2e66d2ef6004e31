using System;
using System.Collections.ObjectModel;
using Jalmevo.Client.Api.COM.AccountInfo;
using Jalmevo.Client.Api.Entity.Staff;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    /// <summary>
    /// Сведения об учётной записи (ответ API/GetMyAccountInfo).
    /// </summary>
    public interface IAccountInfo
    {
        /// <summary>
        /// JalmevoIdentifier.
        /// </summary>
        string JalmevoId { get; }

        /// <summary>
        /// Логин.
        /// </summary>
        string Login { get; }

        /// <summary>
        /// Пароль.
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Учетная запись заблокирована.
        /// </summary>
        bool IsBlocked { get; }

        /// <summary>
        /// Причина блокировки.
        /// </summary>
        string BlockingReason { get; }

        /// <summary>
        /// Внешний идентификатор клиента.
        /// </summary>
        string ExternalId { get; }

        /// <summary>
        /// Дата последней авторизации.
        /// </summary>
        DateTime? DateLastAuthentication { get; }

        /// <summary>
        /// Дата последнего изменения данной записи клиента.
        /// </summary>
        DateTime? ChangeDate { get; }

        /// <summary>
        /// Тип ПО.
        /// </summary>
        [Obsolete(@"Тип ПО не поддерживается")]
        int SoftwareType { get; }

        /// <summary>
        /// Статус регистрации.
        /// </summary>
        IFnsRegistrationStatus FnsRegistrationStatus { get; }

        /// <summary>
        /// Данные клиента.
        /// </summary>
        IClientData ClientData { get; }

        /// <summary>
        /// Тарифные планы.
        /// </summary>
        ReadOnlyCollection<TariffInfo> TariffInfos { get; }

        /// <summary>
        /// Подразделения.
        /// </summary>
        ReadOnlyCollection<Department> DepartmentUnits { get; }

        /// <summary>
        /// Сотрудник, от имени которого работает клиент.
        /// </summary>
        EmployeeInfo EmployeeInfo { get; }
    }
}
