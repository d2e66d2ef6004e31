using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Информационное поле документа (файл дополнительной информации).
    /// </summary>
    public interface IAdditionalInformation
    {
        /// <summary>
        /// Идентификатор файла информационного поля
        /// </summary>
        string FileIdentifier { get; }

        /// <summary>
        /// Строки информационного поля
        /// </summary>
        List<AdditionalInformationRow> TextInf { get; }
    }
}
