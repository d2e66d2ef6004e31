using System;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    /// <summary>
    /// Статус регистрации в ФНС.
    /// </summary>
    public interface IFnsRegistrationStatus
    {
        /// <summary>
        /// Дата изменения статуса регистрации в ФНС.
        /// </summary>
        DateTime ChangedDate { get; }

        /// <summary>
        /// Код результата регистрации в ФНС.
        /// </summary>
        string Code { get; }

        /// <summary>
        /// Описание результата регистрации в ФНС.
        /// </summary>
        string Description { get; }
    }
}
