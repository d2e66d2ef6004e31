/*
 * Turns an error message XML into an ErrorMessage that carries its code and description text.
 */
using Jalmevo.Client.Api.Converters;
using System;
using System.Xml.XPath;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Сообщение об ошибке
    /// </summary>
    public class ErrorMessage : IServiceDocument
    {
        /// <summary>
        /// Тип документа.
        /// </summary>
        public DocumentType DocType => DocumentType.ErrorMessage;

        /// <summary>
        /// Код ошибки.
        /// </summary>
        public string Code { get; internal set; }

        /// <summary>
        /// Описание ошибки.
        /// </summary>
        public string Description { get; internal set; }

        public static ErrorMessage ImportFromXmlBytes(byte[] data)
        {
            // Null input throws. Otherwise each value comes from a fixed absolute path under the
            // root. A missing element does not fail: its property stays null. For example, a root
            // that holds only a code yields a null Description.
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            var document = ConverterUtils.GetXDocumentFromBytes(data);
            
            var errorCode = document.XPathSelectElement("/ошибка/кодОшибки");
            var errorText = document.XPathSelectElement("/ошибка/описание");

            return new ErrorMessage
            {
                Code = errorCode?.Value,
                Description = errorText?.Value
            };
        }
    }
}
