using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity.Knd1115128
{
    /// <summary>
    /// Класс модели данных ИнформационноеПоле
    /// </summary>
    public class InformationFieldOfEconoimic4
    {
        /// <summary>
        /// Идентификатор файла вложения
        /// </summary>
        public string FileIdent { get; set; }

        /// <summary>
        /// Cписок строк дополнительной информации
        /// </summary>
        public List<AdditionalInformationRow> TextInf { get; set; }

    }
}
