using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Сведения о покупателе для оплаты по государственному контракту
    /// </summary>
    public class CustomerInformationOfMonetaryLiabilities
    {
        /// <summary>
        /// Номер строки таблицы информации продавца
        /// </summary>
        [Required("Номер строки таблицы информации продавца")]
        [RequiredLength(MinLength = 1, MaxLength = 6, PropertyName = "Номер строки таблицы информации продавца")]
        public string NumStr { get; set; }
        /// <summary>
        /// Код объекта капитального строительства 
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 24, PropertyName = "Код объекта капитального строительства")]
        public string CodeOfObject { get; set; }
        /// <summary>
        /// Вид средств
        /// </summary>
        [Required("Вид средств")]
        [ValidValues(new[] { "1", "2", "3", "4", "5", "6" }, PropertyName = "Вид средств")]
        public string CurrencyType { get; set; }
        /// <summary>
        /// Код по бюджетной классификации
        /// </summary>
        [Required("Код по бюджетной классификации")]
        [RequiredLength(MinLength = 20, MaxLength = 20, PropertyName = "Код по бюджетной классификации")]
        public string ClassificatorCode { get; set; }
        /// <summary>
        /// Код цели (покупатель)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Код цели (покупатель)")]
        public string PaymentTarget { get; set; }
        /// <summary>
        /// Сумма перечисленного аванса
        /// </summary>
        [Required("Сумма перечисленного аванса")]
        [RequiredLength(MinLength = 1, MaxLength = 19, PropertyName = "Сумма перечисленного аванса")]
        public decimal Summa { get; set; }
    }
}
