using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Converters.Converters501;
using Jalmevo.Client.Api.Converters.Converters502;
using Jalmevo.Client.Api.Document.FormalizedStatement;
using Jalmevo.Client.Api.Document.FormalizedStatement_5_01;
using FormalizedStatement = Jalmevo.Client.Api.Document.FormalizedStatement_5_01.FormalizedStatement;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Фасад для заполнения данных в классах-представлениях формализованного документа использующихся в интерфейсе со стороны клиента
    /// </summary>
    internal class FormalizedStatementConverterFasade : ConverterFasadeBase
    {
        /// <summary>
        /// Конвертирует данные в xml-файл соотвествующего класса в зависимости от формата-родителя, которую пытается определить из исходного xml-файла.
        /// </summary>
        /// <param name="xmlData">Входной xml-файл на основе которого длолжны быть заполнены данные класса представления интерфейса со стороны клиента</param>
        /// <returns>Заполненный класс-представление формализованного документа со стороны клиента</returns>
        public static FormalizedStatementDocument Convert(byte[] xmlData)
        {
            FormalizedStatementDocument statementDocument;
            // Anything not recognised as format 5.01, including a version that could not be
            // detected, goes to the 5.02 path.
            if (RecognizeVersionByOperatorTag(xmlData) == Format501)
            {
                // FormalizedStatement here is the alias for the 5.01 class declared in the usings.
                // The else branch spells out the other type in full.
                var convertedFormalizedStatement = FormalizedStatement.Deserialize(xmlData);
                statementDocument = new Converters.Converters501.FormalizedStatementConverter().Convert(convertedFormalizedStatement);
            }
            else
            {
                var convertedFormalizedStatement = Document.FormalizedStatement.FormalizedStatement.Deserialize(xmlData);
                // Both converters return the same FormalizedStatementDocument, so callers need not
                // know the source format.
                statementDocument = new Converters.Converters502.FormalizedStatementConverter().Convert(convertedFormalizedStatement);
            }
            return statementDocument;
        }
    }
}
