// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): one document of a docflow in a
// transport container. Card == null marks a service document (receipt, notice, error message).
using System;
using System.Collections.Generic;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.TTC.Container.Interfaces
{
    public interface IContainerDocument
    {
        /// <summary>Карточка документа; null у служебного документа.</summary>
        Card Card { get; }

        /// <summary>Основной файл документа.</summary>
        IFileData MainImage { get; set; }

        /// <summary>Файл дополнительных данных.</summary>
        IFileData DataImage { get; }

        /// <summary>Подписи основного файла.</summary>
        IList<IFileData> MainImageSignatures { get; }

        /// <summary>Идентификатор документа у отправителя.</summary>
        string ExternalIdentifier { get; }

        /// <summary>Идентификатор документа в инфраструктуре документооборота.</summary>
        Guid? InternalId { get; }

        /// <summary>Код транзакции ("MainDocumentReject", "CorrectionNotice", "ErrorMessage", ...).</summary>
        string TransactionCode { get; }
    }
}
