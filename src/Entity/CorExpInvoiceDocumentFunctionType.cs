namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Функция корректировочного счета-фактуры (УКД): Функция
    /// </summary>
    public enum CorExpInvoiceDocumentFunctionType
    {
        /// <summary>Корректировочный счет-фактура (КСЧФ)</summary>
        CorExpInvoice,

        /// <summary>Корректировочный счет-фактура и документ об изменении стоимости (КСЧФДИС), титул продавца</summary>
        CorExpInvoiceAndPrimaryAccountingDocumentVendor,

        /// <summary>Корректировочный счет-фактура и документ об изменении стоимости (КСЧФДИС), титул покупателя</summary>
        CorExpInvoiceAndPrimaryAccountingDocumentCustomer,

        /// <summary>Документ об изменении стоимости (ДИС), титул продавца</summary>
        CorPrimaryAccountingDocumentVendor,

        /// <summary>Документ об изменении стоимости (ДИС), титул покупателя</summary>
        CorPrimaryAccountingDocumentCustomer
    }
}
