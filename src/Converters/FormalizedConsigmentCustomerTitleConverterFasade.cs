/*
 * Chooses how to read a customer-title consignment XML payload from the version that the inherited
 * RecognizeVersionByOperatorTag reports. Only a result equal to Format501 takes the 5.01 path,
 * where the bytes are deserialized into the 5_01 document type and mapped by the static
 * Converters501 converter. Any other result, including an unrecognized one, goes to the newer
 * document type and Converters502.
 */
using System;

using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Для работы с xml документом, выбирает нужный конвертер в зависимости от версии (501/502, наличии операторной инф. части и т.д.)
    /// </summary>
    internal class FormalizedConsigmentCustomerTitleConverterFasade : ConverterFasadeBase
    {
        public static FormalizedConsigmentCustomerTitleDocument Convert(byte[] xmlData)
        {
            FormalizedConsigmentCustomerTitleDocument res;
            if (RecognizeVersionByOperatorTag(xmlData) != Format501)
            {
                Document.FormalizedConsigmentCustomerTitle.FormalizedConsigmentCustomerTitle newDocument = Document.FormalizedConsigmentCustomerTitle.FormalizedConsigmentCustomerTitle.Deserialize(xmlData);
                res = Converters502.FormalizedConsigmentCustomerTitleConverter.Convert(newDocument);
            }
            else
            {
                var oldDocument = Document.FormalizedConsigmentCustomerTitle_5_01.FormalizedConsigmentCustomerTitle.Deserialize(xmlData);
                res = Converters501.FormalizedConsigmentCustomerTitleConverter.Convert(oldDocument);
            }
            return res;
        }
    }
}
