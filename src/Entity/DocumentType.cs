using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Тип документа.
    /// Имена значений передаются в карточке документа (параметр "DocumentType") и разбираются обратно,
    /// атрибут <see cref="MapsTo"/> задаёт тип документа в карточке контейнера.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Неформализованный документ
        /// </summary>
        [MapsTo(DefinitionTypeName.Nonformalized)]
        Nonformalized,

        /// <summary>
        /// Счет-фактура
        /// </summary>
        [MapsTo(DefinitionTypeName.ExpInvoice)]
        ExpInvoice,

        /// <summary>
        /// Счет-фактура и документ об отгрузке товаров (выполнении работ), передаче имущественных прав (УПД), титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.ExpInvoiceAndPrimaryAccountingDocumentVendor)]
        ExpInvoiceAndPrimaryAccountingDocumentVendor,

        /// <summary>
        /// Счет-фактура и документ об отгрузке товаров (выполнении работ), передаче имущественных прав (УПД), титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.ExpInvoiceAndPrimaryAccountingDocumentCustomer)]
        ExpInvoiceAndPrimaryAccountingDocumentCustomer,

        /// <summary>
        /// Документ об отгрузке товаров (выполнении работ), передаче имущественных прав, титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.PrimaryAccountingDocumentVendor)]
        PrimaryAccountingDocumentVendor,

        /// <summary>
        /// Документ об отгрузке товаров (выполнении работ), передаче имущественных прав, титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.PrimaryAccountingDocumentCustomer)]
        PrimaryAccountingDocumentCustomer,

        /// <summary>
        /// Корректировочный счет-фактура
        /// </summary>
        [MapsTo(DefinitionTypeName.CorExpInvoice)]
        CorExpInvoice,

        /// <summary>
        /// Корректировочный счет-фактура и документ об изменении стоимости (УКД), титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.CorExpInvoiceAndPrimaryAccountingDocumentVendor)]
        CorExpInvoiceAndPrimaryAccountingDocumentVendor,

        /// <summary>
        /// Корректировочный счет-фактура и документ об изменении стоимости (УКД), титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.CorExpInvoiceAndPrimaryAccountingDocumentCustomer)]
        CorExpInvoiceAndPrimaryAccountingDocumentCustomer,

        /// <summary>
        /// Документ об изменении стоимости, титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.CorPrimaryAccountingDocumentVendor)]
        CorPrimaryAccountingDocumentVendor,

        /// <summary>
        /// Документ об изменении стоимости, титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.CorPrimaryAccountingDocumentCustomer)]
        CorPrimaryAccountingDocumentCustomer,

        /// <summary>
        /// Товарная накладная (ТОРГ-12), титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedConsignmentVendor)]
        FormalizedConsignmentVendor,

        /// <summary>
        /// Товарная накладная (ТОРГ-12), титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedConsignmentCustomer)]
        FormalizedConsignmentCustomer,

        /// <summary>
        /// Акт выполненных работ, титул исполнителя
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedStatementVendor)]
        FormalizedStatementVendor,

        /// <summary>
        /// Акт выполненных работ, титул заказчика
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedStatementCustomer)]
        FormalizedStatementCustomer,

        /// <summary>
        /// Документ о передаче товаров при торговых операциях, титул продавца
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedTradingVendor)]
        FormalizedTradingVendor,

        /// <summary>
        /// Документ о передаче товаров при торговых операциях, титул покупателя
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedTradingCustomer)]
        FormalizedTradingCustomer,

        /// <summary>
        /// Документ о передаче результатов работ (об оказании услуг), титул исполнителя
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedWorkResultVendor)]
        FormalizedWorkResultVendor,

        /// <summary>
        /// Документ о передаче результатов работ (об оказании услуг), титул заказчика
        /// </summary>
        [MapsTo(DefinitionTypeName.FormalizedWorkResultCustomer)]
        FormalizedWorkResultCustomer,

        /// <summary>
        /// Уведомление об уточнении. Отправляется получателю как <see cref="SpecificationNotice"/>.
        /// </summary>
        [MapsTo(DefinitionTypeName.SpecificationNotice)]
        CorrectionNotice,

        /// <summary>
        /// Уведомление об уточнении (тип, под которым уведомление об уточнении передаётся получателю)
        /// </summary>
        [MapsTo(DefinitionTypeName.SpecificationNotice)]
        SpecificationNotice,

        /// <summary>
        /// Извещение о получении (переподпись неформализованного документа)
        /// </summary>
        [MapsTo(DefinitionTypeName.ReceiveNotification)]
        ReceiveNotification,

        /// <summary>
        /// Предложение об аннулировании
        /// </summary>
        [MapsTo(DefinitionTypeName.CancellationOfferCustomer)]
        CancellationOffer,

        /// <summary>
        /// Переподпись предложения об аннулировании (передаётся как извещение о получении)
        /// </summary>
        [MapsTo(DefinitionTypeName.ReceiveNotification)]
        CancellationOfferResign,

        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        [MapsTo(DefinitionTypeName.ErrorMessage)]
        ErrorMessage,

        /// <summary>
        /// EDI: каталог товаров (PRICAT)
        /// </summary>
        [MapsTo(DefinitionTypeName.Pricat)]
        Pricat,

        /// <summary>
        /// EDI: ответ на каталог товаров
        /// </summary>
        [MapsTo(DefinitionTypeName.ReplyPricat)]
        ReplyPricat,

        /// <summary>
        /// EDI: заказ (ORDERS)
        /// </summary>
        [MapsTo(DefinitionTypeName.Orders)]
        Orders,

        /// <summary>
        /// EDI: ответ на заказ (ORDRSP)
        /// </summary>
        [MapsTo(DefinitionTypeName.Ordrsp)]
        Ordrsp,

        /// <summary>
        /// EDI: уведомление об отгрузке (DESADV)
        /// </summary>
        [MapsTo(DefinitionTypeName.Desadv)]
        Desadv,

        /// <summary>
        /// EDI: уведомление о приёмке (RECADV)
        /// </summary>
        [MapsTo(DefinitionTypeName.Recadv)]
        Recadv,

        /// <summary>
        /// Типы карточки контейнера Ucd… (варианты счета-фактуры) и Ukco… (варианты корректировочного
        /// счета-фактуры), не разобранные в DocumentConverter: такой документ принимается как неформализованный
        /// с типом того же имени
        /// </summary>
        [MapsTo(DefinitionTypeName.Ucd430)]
        Ucd430,
        /// <summary>
        /// Every member in this group has the same name as its MapsTo target. The member name
        /// itself goes into the card's "DocumentType" parameter and is parsed back, so renaming one
        /// breaks reading cards written under the old name.
        /// </summary>
        [MapsTo(DefinitionTypeName.Ucd647)]
        Ucd647,
        /// <summary>
        /// No two members of this group share a MapsTo target, so each card type here leads back to
        /// exactly one member. That does not hold for the whole enum: CorrectionNotice and
        /// SpecificationNotice both map to SpecificationNotice, and ReceiveNotification and
        /// CancellationOfferResign both map to ReceiveNotification.
        /// </summary>
        [MapsTo(DefinitionTypeName.UcdRev216)]
        UcdRev216,
        /// <summary>
        /// Each revision is its own member rather than an alias of another, so a card of one
        /// revision is received under that exact type name.
        /// </summary>
        [MapsTo(DefinitionTypeName.UcdRev220)]
        UcdRev220,
        /// <summary>
        /// The Ukco members follow the same rule as the Ucd ones above: one member per card type,
        /// with the same name on both sides.
        /// </summary>
        [MapsTo(DefinitionTypeName.Ukco628)]
        Ukco628,
        [MapsTo(DefinitionTypeName.Ukco644)]
        Ukco644,
        /// <summary>
        /// A new Ucd or Ukco card type needs a member with the same name and MapsTo target. Without
        /// one it has no name to travel under in the DocumentType parameter.
        /// </summary>
        [MapsTo(DefinitionTypeName.UkcoRev239)]
        UkcoRev239,
        /// <summary>
        /// As the last member it can be followed by new ones without shifting any existing member's
        /// position.
        /// </summary>
        [MapsTo(DefinitionTypeName.UkcoRev245)]
        UkcoRev245
    }
}
