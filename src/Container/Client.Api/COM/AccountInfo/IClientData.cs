namespace Jalmevo.Client.Api.COM.AccountInfo
{
    public interface IClientData
    {
        /// <summary>
        /// КодНО
        /// </summary>
        string CodeNO { get; }

        /// <summary>
        /// Сведения об учетной записи налогового органа
        /// </summary>
        ComListWrapper Certificates { get; }
    }
}
