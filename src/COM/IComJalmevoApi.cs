/*
 * Dual COM entry point to the service, reachable from both late-bound and vtable clients. It
 * exposes Login and Close, a read-only AuthToken, and methods that send containers, files and
 * service documents, read docflow status, raw data, lists and updates, and answer incoming
 * docflows, tasks, cancellation offers and contacts. Docflows and contacts are addressed by string
 * identifiers, while tasks use Guid. Account details come back as IComAccountInfo.
 */
namespace Jalmevo.Client.Api.COM
{
    using Jalmevo.Client.Api.COM.AccountInfo;
    using Jalmevo.Client.Api.Entity;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// удаленно вызываемый объект
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComJalmevoApi
    {
        string AuthToken { get; }

        void Login();

        void Close();

        void SendFromFile(string _fileName);

        void Send(JalmevoContainer _container);

        /// <summary>
        /// Service documents take the docflow they belong to as a second argument, unlike Send and
        /// SendFromFile, which start from the container or file alone.
        /// </summary>
        void SendServiceDocument(JalmevoContainer _container, string _docflowId);
        void SendServiceDocumentFromFile(string _fileName, string _docflowId);

        void SendFiles(string[] files);

        string GetStatus(string _docflowId);

        byte[] GetDocflowRawData(string _docflowId);

        JalmevoContainer GetMainDocumentContainerFromDocflow(string _docflowId);

        IPrintResult PrintDocument(string _id);

        void SaveToFile(string _fileName, byte[] _content);

        /// <summary>
        /// Filters are typed object, so a COM caller can pass any VARIANT for status, date,
        /// direction and department; GetDocflowsUpdates instead takes strings plus a flag for
        /// including transport info.
        /// </summary>
        string GetDocflowsList(object _status, object _date, object _direction, object _departmentId);
        IComDocFlowUpdates GetDocflowsUpdates(string _status, string _lastEventTimeStamp, string _direction, string _departmentId, bool _includeTransportInfo);

        /// <summary>
        /// Получить список электронных документооборотов в сокращенном формате с информацией о транспортных сообщениях
        /// </summary>
        /// <param name="status">Получить только электронные документооборот, находящиеся в статусе</param>
        /// <param name="date">Получить только электронные документооборот, обновленные с указанного времени</param>
        /// <param name="direction">Направление передачи</param>
        /// <param name="departmentId">Идентификатор абонентского ящика</param>
        /// <returns>Список электронных документооборотов</returns>
        string GetDocflowsListWithTransportInfo(object status, object date, object direction, object departmentId);


        string GetContacts();

        void SendContactsFromFile(string contactsFilePath);

        string GetContactListUpdates(object _date, object _status);

        void Accept(string _docflowId);

        /// <summary>
        /// Unlike Accept, which takes only the docflow id, this also passes the customer's title
        /// data as an ICustomerTitle.
        /// </summary>
        void AcceptCustomerTitle(string _docflowId, ICustomerTitle data);

        void Reject(string _docflowId, string _comment);

        void AcceptTask(Guid taskId, string comment);

        void RejectTask(Guid taskId, string comment);

        void OfferCancellation(string _docflowId, string _reason);

        void AcceptCancellationOffer(string _docflowId);

        void RejectCancellationOffer(string _docflowId, string _comment);

        void AcceptContact(string _id);

        void RejectContact(string _id);

        IComAccountInfo GetMyAccountInfo();

        void AddCertificateFromFile(string _filePathToCertificate);
        void RemoveCertificate(string _thumbprint);
        bool AutoSendReceive();
        string SdkVersion { get; }
        /// <summary>
        /// An object array reaches COM callers as an array of VARIANTs, so each error can be of any
        /// type.
        /// </summary>
        object[] GetErrors();
        void SendCustomerInformationFromFile(string docActionXmlPath);
        byte[] CheckContragent(string contactsXml);
    }

    
}
