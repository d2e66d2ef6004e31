using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Информационное поле документа (корректировочный счет-фактура)
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComAdditionalInformationCorrectiveInvoice
    {
        /// <summary>
        /// Идентификатор файла информационного поля
        /// </summary>
        string FileIdentifier { get; set; }

        /// <summary>
        /// Строки информационного поля (список AdditionalInformationRow)
        /// </summary>
        ComListWrapper TextInf { get; }
    }
}
