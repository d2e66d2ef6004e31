namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Тип списка заданий (передаётся в API/GetMyTaskList?type=).
    /// </summary>
    public enum TaskListType
    {
        /// <summary>
        /// Задания, направленные мне или моему подразделению
        /// </summary>
        Incoming,

        /// <summary>
        /// Задания, направленные мной
        /// </summary>
        Outgoing,

        /// <summary>
        /// Все задания
        /// </summary>
        All
    }
}
