/*
 * Turns a customer title document into extra parameters for a document action. The document
 * argument is not read; every call returns one parameter named "BySdk" with value "1".
 */
namespace Jalmevo.Client.Api.Converters.EDI
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using Jalmevo.Client.Api.Entity;
    using RalleTro.TTC.DocFlow.BE.DocumentAction;

    /// <summary>
    ///     Конвертер титула клиента EDI
    /// </summary>
    internal class EdiCustomerTitleConverter
    {
        /// <summary>
        ///     Преобразовать в AdditionalParameters
        /// </summary>
        /// <param name="document">Титул клиента</param>
        public static IEnumerable<AdditionalParameter> ConvertToAdditionalParameters(EdiCustomerTitleDocument document)
        {
            // A new list is built on every call, so a caller may change the result without
            // affecting later calls.
            return new List<AdditionalParameter>
                       {
                           new AdditionalParameter
                               {
                                   Name = "BySdk",
                                   Value = "1"
                               }
                       };
        }
    }
}
