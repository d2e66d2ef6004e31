namespace Jalmevo.Client.Api
{
    /// <summary>
    /// Направления
    /// </summary>
    public enum DocFlowDirection
    {
        /// <summary>Входящие</summary>
        Ingoing,

        /// <summary>Исходящие</summary>
        Outgoing
    }
}
