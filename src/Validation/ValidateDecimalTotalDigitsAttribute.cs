/*
 * Decimal check that counts the characters of the value's invariant text with the point removed,
 * and requires a count between 1 and the maximum given to the constructor.
 */
using System.Globalization;

namespace Jalmevo.Client.Api.Validation
{
    class ValidateDecimalTotallDigitsAttribute : ValidateDecimalValueAttribute
    {
        private int _maxCount;
        private int _minCount = 1;
        public ValidateDecimalTotallDigitsAttribute(int maxCount)
        {
            this.ErrorMessage = string.Format("Количество символов поля  не соответствует ограничениям.");
            this._maxCount = maxCount;
        }
        protected override bool ValidateDecimalValue(decimal value)
        {
            this.ErrorMessage = string.Format("Количество символов поля {0} не соответствует ограничениям от {1} до {2}. Текущее значение поля: {3}",
                    PropertyName, _minCount, _maxCount, value);

            // Example: 123.45 becomes 12345, which has five digits, so a maximum of 4 fails.
            var countDigits = value.ToString(CultureInfo.InvariantCulture).Replace(".", "").Length;
            return countDigits >= _minCount && countDigits <= _maxCount;
        }
    }
}
