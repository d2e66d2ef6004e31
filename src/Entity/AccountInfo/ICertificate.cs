namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    /// <summary>
    /// Сертификат учётной записи.
    /// </summary>
    public interface ICertificate
    {
        /// <summary>
        /// Сертификат (DER) в base64.
        /// </summary>
        string Data { get; }
    }
}
