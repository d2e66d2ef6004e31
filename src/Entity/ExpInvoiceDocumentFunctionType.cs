namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Функция счета-фактуры (УПД): ФункцСчФ / Функция
    /// </summary>
    public enum ExpInvoiceDocumentFunctionType
    {
        /// <summary>Счет-фактура (СЧФ)</summary>
        ExpInvoice,

        /// <summary>Счет-фактура и документ об отгрузке (СЧФДОП), титул продавца</summary>
        ExpInvoiceAndPrimaryAccountingDocumentVendor,

        /// <summary>Счет-фактура и документ об отгрузке (СЧФДОП), титул покупателя</summary>
        ExpInvoiceAndPrimaryAccountingDocumentCustomer,

        /// <summary>Документ об отгрузке (ДОП), титул продавца</summary>
        PrimaryAccountingDocumentVendor,

        /// <summary>Документ об отгрузке (ДОП), титул покупателя</summary>
        PrimaryAccountingDocumentCustomer
    }
}
