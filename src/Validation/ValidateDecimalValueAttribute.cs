/*
 * Abstract base for decimal checks. IsValid converts the value to a decimal and passes it to
 * ValidateDecimalValue, which each subclass implements. Null passes. A decimal is used as is and a
 * string is parsed in the invariant culture. Anything else, or a string that does not parse, fails
 * with a not-a-number message.
 */
using System.Globalization;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
     Inherited = true,
     AllowMultiple = false)]
    abstract class ValidateDecimalValueAttribute : System.Attribute, IValidationAttribute
    {
        private const string InvalidTypeErrorMessage = "Значение поля {0} не является числом.";
        protected abstract bool ValidateDecimalValue(decimal value);


        public bool IsValid(object value)
        {
            if (value == null) return true;
            decimal convertedValue;
            var isValid = false;
            if(value is decimal)
            {
                convertedValue = (decimal)value;
                isValid = this.ValidateDecimalValue(convertedValue);
            }
            else if(value is string)
            {
                // In the invariant culture the point is the decimal separator. NumberStyles.Any
                // also accepts thousand separators and exponents, so "1,234.5" parses as 1234.5.
                if(decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out convertedValue))
                {
                    isValid = this.ValidateDecimalValue(convertedValue);
                }
                else
                {
                    this.ErrorMessage = string.Format(InvalidTypeErrorMessage, PropertyName);
                }
            }
            else
            {
                ErrorMessage = string.Format(InvalidTypeErrorMessage, PropertyName);
            }

            return isValid;
        }

        public string ErrorMessage
        { get; protected set; }

        public string PropertyName
        { get; set; }
    }
}
