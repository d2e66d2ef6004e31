/*
 * Decimal check that fails when the value has more digits after the point than the length given to
 * the constructor.
 */
using System.Globalization;

namespace Jalmevo.Client.Api.Validation
{
    class ValidateDecimalFractionDigitsAttribute : ValidateDecimalValueAttribute
    {
        private int _length;
        public ValidateDecimalFractionDigitsAttribute(int length)
        {
            this.ErrorMessage = "Количество знаков после запятой превышает допустимое значение!";
            this._length = length;
        }

        protected override bool ValidateDecimalValue(decimal value)
        {
            // Subtracting the truncated part leaves only the fraction. For 12.345 this gives
            // 0.345, with 3 digits after the point, so a length of 2 fails. The decimal's trailing
            // zeros count too: 1.50 leaves 0.50, which has 2 digits.
            var remainsInFraction = (value - decimal.Truncate(value)).ToString(CultureInfo.InvariantCulture);
            if (remainsInFraction.Contains("."))
            {
                var countCharsInFraction = remainsInFraction.Substring(remainsInFraction.LastIndexOf('.') + 1).Length;
                this.ErrorMessage += string.Format(
                    "Некорректное количество знаков после запятой для поля: {0}. Допустимое количество знаков : {1}. Текущее значение поля: {2}",
                    this.PropertyName, this._length, value);
                return countCharsInFraction <= this._length;
            }
            return true;
        }
    }
}
