namespace Jalmevo.Client.Api.Entity.DocFlow
{
    /// <summary>
    /// Тип ошибки документооборота (строка сервера разбирается без учета регистра)
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// Неизвестная ошибка
        /// </summary>
        Unknown,

        /// <summary>
        /// Ошибка формата документа
        /// </summary>
        Format,

        /// <summary>
        /// Ошибка подписи
        /// </summary>
        Signature,

        /// <summary>
        /// Ошибка доставки
        /// </summary>
        Delivery,

        /// <summary>
        /// Ошибка обработки на сервере
        /// </summary>
        Processing
    }
}
