using Jalmevo.Client.Api.Entity.Knd1115125;

using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Информационные поля документа
    /// </summary>
    public class InformationFieldOfEconoimic4
    {
        /// <summary>
        /// Код наименований файлов обмена в составе передаточного (расчетного) документа на бумажном носителе
        /// </summary>
        public string FileIdent { get; set; }
        /// <summary>
        /// Текстовая или табличная часть файла обмена в составе передаточного (расчетного) документа на бумажном носителе
        /// </summary>
        public List<AdditionalInformationRow> TextInf { get; set; }
    }
}
