using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Сведения о покупателе для оплаты по государственному контракту
    /// </summary>
    public class CustomerInformationForGovernOrder
    {
        /// <summary>
        /// Сведения о денежных обязательствах покупателя.
        /// </summary>
        public CustomerInformationOfMonetaryLiabilities[] InformationOfMonetaryLiabilities { get; set; }
        /// <summary>
        /// Номер лицевого счета получателя средств в территориальном органе Федерального казначейства.
        /// </summary>
        [Required("Номер лицевого счета покупателя")]
        [RequiredLength(MinLength = 11, MaxLength = 11, PropertyName = "Номер лицевого счета покупателя")]
        public string CustomerAccount { get; set; }

        /// <summary>
        /// Наименование финансового органа покупателя
        /// </summary>
        [Required("Наименование финансового органа покупателя")]
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Наименование финансового органа покупателя")]
        public string DepartmentName { get; set; }
        /// <summary>
        /// Номер реестровой записи покупателя
        /// </summary>
        [Required("Номер реестровой записи покупателя")]
        [RequiredLength(MinLength = 8, MaxLength = 8, PropertyName = "Номер реестровой записи покупателя")]
        public string OrderBookRecord { get; set; }
        /// <summary>
        /// Учетный номер бюджетного обязательства покупателя
        /// </summary>
        [RequiredLength(MinLength = 16, MaxLength = 19, PropertyName = "номер бюджетного обязательства покупателя")]
        public string MonetaryLiabilityCode { get; set; }
        /// <summary>
        /// Код территориального органа Федерального казначейства
        /// </summary>
        [RequiredLength(MinLength = 4, MaxLength = 4, PropertyName = "Код территориального органа Федерального казначейства")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Наименование территориального органа Федерального казначейства
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Наименование территориального органа Федерального казначейства")]
        public string RegionName { get; set; }

        /// <summary>
        /// Код покупателя в ОКТМО
        /// </summary>
        [Required("Код покупателя в ОКТМО")]
        [RequiredLength(MinLength = 8, MaxLength = 11, PropertyName = "Код покупателя в ОКТМО")]
        public string OKTMOCustomer { get; set; }

        /// <summary>
        /// Код места поставки в ОКТМО
        /// </summary>
        [RequiredLength(MinLength = 8, MaxLength = 11, PropertyName = "Код места поставки в ОКТМО")]
        public string OKTMORegistration { get; set; }

        /// <summary>
        /// Дата предельного срока оплаты
        /// </summary>
        public DateTime? LimitDatePayment { get; set; }

        /// <summary>
        /// Учетный номер денежного обязательства
        /// </summary>
        [RequiredLength(MinLength = 22, MaxLength = 22, PropertyName = "Учетный номер денежного обязательства")]
        public string MonetaryLiabilityNumber { get; set; }

        /// <summary>
        /// Очередность платежа
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1, PropertyName = "Очередность платежа")]
        public string OrderOfPayment { get; set; }

        /// <summary>
        /// Вид платежа
        /// </summary>
        [ValidValues(new[] { "0", "4" }, PropertyName = "Вид платежа")]
        public string PaymentType { get; set; }

        /// <summary>
        /// Идентификационный код закупки (ИКЗ)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификационный код закупки")]
        public string CodeOfOrder { get; set; }
    }
}
