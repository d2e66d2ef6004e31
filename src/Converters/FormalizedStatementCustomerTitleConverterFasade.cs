/*
 * Converts a statement customer-title XML payload into the API entity by branching on
 * RecognizeVersionByOperatorTag. Only Format501 selects the 5_01 document type and Converters501.
 * Any other value, including a version the check does not know, falls through to the newer type
 * and Converters502. Both converters are called statically, and each branch deserializes the raw
 * bytes itself.
 */
using System;

using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Для работы с xml документом, выбирает нужный конвертер в зависимости от версии (501/502, наличии операторной инф. части и т.д.)
    /// </summary>
    internal class FormalizedStatementCustomerTitleConverterFasade : ConverterFasadeBase
    {
        public static FormalizedStatementCustomerTitleDocument Convert(byte[] xmlData)
        {
            FormalizedStatementCustomerTitleDocument res;
            if (RecognizeVersionByOperatorTag(xmlData) != Format501)
            {
                Document.FormalizedStatementCustomerTitle.FormalizedStatementCustomerTitle newDocument = Document.FormalizedStatementCustomerTitle.FormalizedStatementCustomerTitle.Deserialize(xmlData);
                res = Converters502.FormalizedStatementCustomerTitleConverter.Convert(newDocument);
            }
            else
            {
                var oldDocument = Document.FormalizedStatementCustomerTitle_5_01.FormalizedStatementCustomerTitle.Deserialize(xmlData);
                res = Converters501.FormalizedStatementCustomerTitleConverter.Convert(oldDocument);
            }
            return res;
        }
    }
}
