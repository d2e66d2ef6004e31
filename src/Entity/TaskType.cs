namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Тип задания (передаётся в API/SendTask?type=).
    /// </summary>
    public enum TaskType
    {
        /// <summary>
        /// Подписание
        /// </summary>
        Sign,

        /// <summary>
        /// Согласование
        /// </summary>
        Negotiation
    }
}
