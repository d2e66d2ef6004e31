// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the card of a document, with the
// members through which the SDK writes and reads its document type.
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Jalmevo.TTC.Container.Entities
{
    [XmlRoot("Card")]
    public class Card : Definition
    {
        /// <summary>Имя доп. параметра, в котором SDK передает свой тип документа.</summary>
        private const string DocumentTypeParameter = "DocumentType";

        /// <summary>
        /// Записывает тип документа и признак "требуется ответная подпись".
        /// </summary>
        public void SetDocumentTypeName(DefinitionTypeName typeName, bool resignRequired)
        {
            Type = new DefinitionType
            {
                Name = typeName,
                ResignRequired = resignRequired,
                ResignRequiredSpecified = true
            };
        }

        /// <summary>
        /// Тип документа карточки.
        /// </summary>
        /// <exception cref="InvalidOperationException">Тип в карточке не задан</exception>
        public DefinitionTypeName GetDocumentTypeName()
        {
            if (Type == null)
                throw new InvalidOperationException("В карточке документа не задан тип документа");
            return Type.Name;
        }

        /// <summary>
        /// Уточненный тип документа: значение доп. параметра "DocumentType", иначе тип карточки.
        /// </summary>
        public string GetActualDocumentTypeName()
        {
            var parameter = Description != null && Description.AdditionalData != null
                ? Description.AdditionalData.FirstOrDefault(p => p != null && p.Name == DocumentTypeParameter)
                : null;
            if (parameter != null && !string.IsNullOrEmpty(parameter.Value))
                return parameter.Value;
            return GetDocumentTypeName().ToString();
        }

        /// <summary>
        /// Требуется ли ответная подпись.
        /// </summary>
        public bool IsResignRequired()
        {
            return Type != null && Type.ResignRequired;
        }
    }
}
