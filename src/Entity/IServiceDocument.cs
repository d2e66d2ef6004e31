namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Служебный документ (сообщение об ошибке, уведомление об уточнении).
    /// </summary>
    public interface IServiceDocument
    {
        /// <summary>
        /// Тип документа.
        /// </summary>
        DocumentType DocType { get; }
    }
}
