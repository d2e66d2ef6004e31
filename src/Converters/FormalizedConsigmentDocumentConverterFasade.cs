/*
 * Picks the parser for a consignment XML payload from the version that
 * RecognizeVersionByOperatorTag reports. A Format501 result deserializes into the 5_01 document
 * type, and every other result uses the newer type. Unlike the title facades, this one creates a
 * new converter instance on each call before Convert maps the document.
 */
using System;

using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Для работы с xml документом, выбирает нужный конвертер в зависимости от версии (501/502, наличии операторной инф. части и т.д.)
    /// </summary>
    internal class FormalizedConsigmentDocumentConverterFasade : ConverterFasadeBase
    {
        public static FormalizedConsigmentDocument Convert(byte[] xmlData)
        {
            FormalizedConsigmentDocument res;
            if (RecognizeVersionByOperatorTag(xmlData) != Format501)
            {
                Document.FormalizedConsigment.FormalizedConsigment newDocument = Document.FormalizedConsigment.FormalizedConsigment.Deserialize(xmlData);
                res = new Converters502.FormalizedConsigmentConverter().Convert(newDocument);
            }
            else
            {
                var oldDocument = Document.FormalizedConsigment_5_01.FormalizedConsigment.Deserialize(xmlData);
                res = new Converters501.FormalizedConsigmentConverter().Convert(oldDocument);
            }
            return res;
        }
    }
}
