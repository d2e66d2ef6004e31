/*
 * Holds an organisation's bank details as four plain string properties. The class stores values as
 * given and does no checking itself. Limits are declared through attributes: the bank
 * identification code carries the pattern ^[0-9]{9}$, which matches only strings of exactly nine
 * digits.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// AutoDual generates a dual class interface from the public members, so COM clients can reach
    /// these properties either directly or by name.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class BankingData : ComObjectSafety
    {
        /// <summary>
        /// Номер банковского счета организации
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Номер банковского счета")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Наименование банка
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование банка")]
        public string BankName { get; set; }

        /// <summary>
        /// БИК банка
        /// </summary>
        [Pattern(new[] { @"^[0-9]{9}$", "\"БИК\"" }, PropertyName = "Банковский идентификационный код (БИК)")]
        public string BankingIdentificator { get; set; }


        /// <summary>
        /// Корреспондентский счет банка
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 20, PropertyName = "Корреспондентский счет банка")]
        public string CorrespondentAccount { get; set; }
    }
}
