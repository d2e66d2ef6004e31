using System;

namespace Jalmevo.Client.Api.Entity.Staff
{
    /// <summary>
    /// Права сотрудника (битовая маска, как её передаёт сервер в поле Permissions).
    /// </summary>
    [Flags]
    public enum EmployeePermissionData
    {
        /// <summary>
        /// Нет прав
        /// </summary>
        None = 0,

        /// <summary>
        /// Просмотр документооборотов
        /// </summary>
        View = 1,

        /// <summary>
        /// Отправка документов и заданий
        /// </summary>
        Send = 2,

        /// <summary>
        /// Согласование
        /// </summary>
        Negotiate = 4,

        /// <summary>
        /// Подписание
        /// </summary>
        Sign = 8,

        /// <summary>
        /// Администрирование учётной записи
        /// </summary>
        Administrate = 16
    }
}
