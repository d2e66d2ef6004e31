/*
 * COM view of a currency, holding its numeric code, name and exchange rate, each with validation
 * attributes.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    ///  Сведения о единице измерения
    ///  Аналогично struct EdIzmType
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComUnitOfCashMeasurement
    {
        /// <summary>
        /// The code carries Required, ExactLength 3 and the anchored pattern ^[0-9]{3}$, so "643"
        /// matches the pattern while "64A" and "6430" do not.
        /// </summary>
        [Required("\"Код из Общероссийского классификатора валют\"")]
        [ExactLength(3, PropertyName = "Код из Общероссийского классификатора валют")]
        [Pattern(@"^[0-9]{3}$", PropertyName = "Код из Общероссийского классификатора валют")]
        string CurrencyCode { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Валюта: Наименование")]
        string Currency { get; set; }

        /// <summary>
        /// The rate is a string whose attributes declare a limit of 10 total digits and 4 fraction
        /// digits.
        /// </summary>
        [ValidateDecimalTotallDigits(10, PropertyName = "\"Курс валюты\"")]
        [ValidateDecimalFractionDigits(4, PropertyName = "\"Курс валюты\"")]
        string CurrencyRate { get; set; }
    }
}
