using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Entity.DocFlow.XmlSerializationDto
{
    /// <summary>
    /// Результат запроса об изменениях состояния объектов документооборота
    /// </summary>
    [XmlRoot("ContainerDescription", Namespace = "http://api-invoice.jalmevo.ru/meta")]
    public class ContainerDescriptionDto
    {
        /// <summary>
        /// Дата и время запроса
        /// </summary>
        [XmlAttribute]
        public string RequestDateTime { get; set; }

        /// <summary>
        /// Признак окончания получения данных
        /// </summary>
        [XmlAttribute]
        public bool IsLast { get; set; }

        /// <summary>
        /// Дата и время последней записи
        /// </summary>
        [XmlAttribute]
        public string LastRecordDateTime { get; set; }

        /// <summary>
        /// Список документов
        /// </summary>
        [XmlElement("DocFlow")]
        public List<DocFlowDto> DocFlows { get; set; }
    }

    /// <summary>
    /// Nested DTO types declare no namespace of their own. Their elements are read in the namespace
    /// of the ContainerDescription root.
    /// </summary>
    public class DefinitionDto
    {
        /// <summary>
        /// Набор идентификаторов файла
        /// </summary>
        public IdentifiersDto Identifiers { get; set; }
    }

    /// <summary>
    /// Status and InternalStatus are enums, so an attribute value that is not a member name makes
    /// deserialization throw. ErrorType stays a string and is parsed later in DocFlow.
    /// </summary>
    public class DocFlowDto
    {
        /// <summary>
        /// Идентификатор объекта документооборота
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }

        /// <summary>
        /// Статус
        /// </summary>        
        [XmlAttribute]
        public DocFlowUpdateStatus Status { get; set; }

        /// <summary>
        /// Внутренний статус
        /// </summary>  
        [XmlAttribute]
        public DocFlowUpdateInternalStatus InternalStatus { get; set; }

        /// <summary>
        /// Дата и время изменения статуса
        /// </summary>  
        [XmlAttribute]
        public string StatusChangeDateTime { get; set; }

        /// <summary>
        /// Тип ошибки
        /// </summary>  
        [XmlAttribute]
        public string ErrorType { get; set; }

        /// <summary>
        /// Описание ошибки
        /// </summary>  
        [XmlAttribute]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Список документов
        /// </summary>
        public DocumentsDto Documents { get; set; }
    }

    /// <summary>
    /// DateTime is kept as text here and parsed only when DocFlowDocument is built.
    /// </summary>
    public class DocFlowDocumentDto
    {
        /// <summary>
        /// Регламентный код
        /// </summary>
        [XmlAttribute]
        public string ReglamentCode { get; set; }

        /// <summary>
        /// Номер транзакции
        /// </summary>
        [XmlAttribute]
        public string TransactionCode { get; set; }

        /// <summary>
        /// Дата и время
        /// </summary>
        [XmlAttribute]
        public string DateTime { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public DefinitionDto Definition { get; set; }
    }

    /// <summary>
    /// XmlElement with no wrapper means each Document element is a direct child of Documents. With
    /// none present, List is left null.
    /// </summary>
    public class DocumentsDto
    {
        /// <summary>
        /// Список документов
        /// </summary>
        [XmlElement(ElementName = "Document")]
        public List<DocFlowDocumentDto> List { get; set; }
    }

    /// <summary>
    /// InternalId is a non-nullable Guid, so a missing attribute leaves the type's default value
    /// rather than null.
    /// </summary>
    public class IdentifiersDto
    {
        /// <summary>
        /// Идентификатор документа, используемый отправителем
        /// </summary>
        [XmlAttribute]
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Идентификатор документа, используемый инфраструктурой документооборота
        /// </summary>
        [XmlAttribute]
        public System.Guid InternalId { get; set; }
    }
}
