/*
 * Builds a document flow entry from its DocFlowDto, turning the text id, timestamp and error type
 * into typed values and wrapping each nested document as a DocFlowDocument. The constructor sets
 * all values; the COM interop members then re-expose the Guid, enums and list as strings and a
 * ComListWrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.DocFlow.XmlSerializationDto;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComDocFlow))]
    public class DocFlow : ComObjectSafety, IDocFlow, IComDocFlow
    {
        public DocFlow(DocFlowDto docflow)
        {
            // A missing Id stays null, but a present value must be a Guid string or the
            // constructor throws FormatException.
            Id = docflow.Id == null ? (Guid?)null : new Guid(docflow.Id);
            Status = docflow.Status;
            StatusChangeDateTime = DocFlowConverter.ParseDateTime(docflow.StatusChangeDateTime);
            InternalStatus = docflow.InternalStatus;
            ErrorType = JalmevoApiParameterHelper.TryParseAs<ErrorType>(docflow.ErrorType);
            ErrorDescription = docflow.ErrorDescription;
            // TryGet yields null when the Documents element is absent, and ToReadOnly turns that
            // into an empty list, so Documents is never null; the conversion runs here, once.
            Documents = docflow.Documents.TryGet(a => a.List).ToReadOnly(doc => (IDocFlowDocument)new DocFlowDocument(doc));
        }

        /// <summary>
        /// Идентификатор объекта документооборота
        /// </summary>
        public Guid? Id { get; private set; }

        /// <summary>
        /// Статус
        /// </summary>
        public DocFlowUpdateStatus Status { get; private set; }

        /// <summary>
        /// Внутренний статус
        /// </summary>
        public DocFlowUpdateInternalStatus InternalStatus { get; private set; }

        /// <summary>
        /// Дата и время изменения статуса
        /// </summary>
        public DateTime StatusChangeDateTime { get; private set; }

        /// <summary>
        /// Тип ошибки
        /// </summary>
        public ErrorType? ErrorType { get; set; }

        /// <summary>
        /// Описание ошибки
        /// </summary>
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Список документов
        /// </summary>
        public ReadOnlyCollection<IDocFlowDocument> Documents { get; private set; }

        #region COM interop

        /// <summary>
        /// A null Id gives a null string to COM clients.
        /// </summary>
        string IComDocFlow.Id => Id?.ToString();

        string IComDocFlow.Status => Status.ToString();

        string IComDocFlow.ErrorType => ErrorType?.ToString();

        /// <summary>
        /// Each read builds a new wrapper over the same read-only collection.
        /// </summary>
        ComListWrapper IComDocFlow.Documents => new ComListWrapper(Documents);

        #endregion
    }
}
