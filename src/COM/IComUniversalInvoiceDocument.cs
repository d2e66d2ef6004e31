using Jalmevo.Client.Api.Entity;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Документ Счет-фактура (Документ об отгрузке товаров (выполнении работ), передаче имущественных прав (документ об оказании услуг)) – форма ЭСФ008
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComUniversalInvoiceDocument
    {
        string /* ДатаСчФ */ Date { get; set; }
        DateTime /* ВремИнфПр */ DocumentCreationDateTime { get; set; }
        string /* ИдентСправ */ ExternalIdentifier { get; set; }
        /// <summary>
        /// Read-only, unlike ExternalIdentifier, so callers cannot set it through this interface.
        /// </summary>
        string /* Уник. идент. документа */ InternalIdentifier { get; }
        string /* НомерСчФ */ Number { get; set; }

        /// <summary>
        /// Products and Signers use ComListWrapper, so unlike the List&lt;T&gt; members they are
        /// usable from COM.
        /// </summary>
        ComListWrapper /* ТаблСчФакт */ Products { get; }

        string /* Идентификатор файла */ FileIdentifier { get; set; }
        /// <summary>
        /// Participant lists are generic List&lt;T&gt;, which COM does not expose, so only .NET
        /// callers reach them.
        /// </summary>
        List<Entity.Knd1115131.EconomicLifeParticipianShipmentInfo> /* ГрузОт */ Consignors { get; }
        List<Entity.Knd1115131.EconomicLifeParticipiantInfo> /* ГрузПолуч */ Consignees { get; }
        string /* ДатаИспрСчФ */ CorrectionDate { get; set; }
        bool /* ДатаИспрСчФ */ DefCorrectionDate { get; set; }
        string /* НомИспрСчФ */ CorrectionNumber { get; set; }
        bool /* НомИспрСчФ */ DefCorrectionNumber { get; set; }
        List<Entity.Knd1115131.EconomicLifeParticipiantInfo> /* СвПрод */ Sellers { get; set; }
        EdoParticipant /* ВыдачаСчФОЭ */ Sender { get; set; }
        EdoParticipant /* ПолучениеСчФОЭ */ Recipient { get; set; }
        List<Entity.Knd1115131.EconomicLifeParticipiantInfo> /* ПокупПер */ Buyers { get; set; }
        string /* КодВал */ CurrencyCode { get; set; }
        string /* СумНалВсСтНал */ TotalTaxes { get; set; }
        /// <summary>
        /// Nullable&lt;decimal&gt; is generic too, so this and TotalAmountIncludingTaxes are not
        /// COM-visible. Null stands for no value.
        /// </summary>
        Nullable<decimal> /* ВесТов */ TotalWeight { get; set; }
        ComListWrapper /* ТаблСчФактПодпис */ Signers { get; }
        ExpInvoiceDocumentFunctionType /* ФункцСчФ */ ExpInvoiceDocumentFunction { get; set; }
        Entity.Knd1115131.ContentOfFactsOfEconomicLife /* СвРегОперЭК */ ContentOfFactsOfEconomicLife { get; set; }
        Nullable<decimal> /* СтТовУчНалВс */ TotalAmountIncludingTaxes { get; set; }
        DocumentType Type { get; }
        List<Entity.Knd1115131.PaymentAndAccountDocument> /* СвПлатДок */ PaymentAndAccountDocuments { get; }
        Entity.Knd1115131.AdditionalInfoAboutParticipantInfo /* ИнфУчет */ AdditionalInfoAboutParticipantInfo { get; set; }
        string /* СтТовБезНДСВсего */ TotalAmountExcludingTaxes { get; set; }
        AdditionalInformationInvoice /* ИнфПолФХЖ3 */ AdditionalInformation { get; set; }

        List<Entity.Knd1115131.DocConfirmShipment> DocConfirmShipments { get; set; }


        string /* НаимЭконСубСост */ Name { get; set; }
        FileData DataImage { get; set; }
        EdxOperator Operator { get; }

        /// <summary>
        /// НаимДокОпр
        /// Текстовая информация до 255 символов
        /// </summary>
        string WarrantDocument { get; set; }

        string EconomicSubjectName { get; set; }

        string ProgramVersion { get; set; }

        /// <summary>
        /// Проверяет документ на соответствие XSD-схеме
        /// </summary>
        /// <param name="errors">В случае несоответствия XSD-схеме содержит информацию, объясняющую, почему документ не прошел проверку</param>
        /// <returns>true, если документ соответствует схеме; false, если не соответствует</returns>
        bool Validate(out string[] errors);

        /// <summary>
        /// Возвращает XML-фрагмент документа в виде строки
        /// </summary>
        /// <returns></returns>
        string ExportToXmlString();

        /// <summary>
        /// Создает документ из XML-данных
        /// </summary>
        /// <param name="xmlRepresentation">XML-данные в формате строки</param>
        void ImportFromXmlString(string xmlRepresentation);

        /// <summary>
        /// Создает документ из XML-файла
        /// </summary>
        /// <param name="filePath">Путь к XML-файлу</param>
        void ImportFromXmlFile(string filePath);

        void AddCertificateForSign(string thumbprint);
        void AddExistingSignature(string filePath);

        /// <summary>
        /// COM has no overloads, so type library export gives this second AddExistingSignature a
        /// decorated name, and script clients must call it by that name.
        /// </summary>
        void AddExistingSignature(byte[] signature);

        ComListWrapper LinkedDocuments { get; }
    }
}
