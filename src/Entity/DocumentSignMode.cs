namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Способ подписи документов контейнера
    /// </summary>
    public enum DocumentSignMode
    {
        /// <summary>
        /// Не подписывать
        /// </summary>
        NotSign,

        /// <summary>
        /// Подписать указанными сертификатами
        /// </summary>
        UseSpecifiedCertificate,

        /// <summary>
        /// Использовать готовые подписи
        /// </summary>
        UseSpecifiedSignature
    }
}
