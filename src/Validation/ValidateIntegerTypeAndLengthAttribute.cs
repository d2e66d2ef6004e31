/*
 * Validation attribute that takes an int, or a string parsed as an int, and checks how many
 * characters its text has against MinLength and MaxLength, which default to 1 and int.MaxValue.
 * Null passes. Other types and unparsable strings fail. With StrictlyPositive set, negative values
 * also fail, but zero does not.
 */
namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
    Inherited = true,
    AllowMultiple = false)]
    class ValidateIntegerTypeAndLengthAttribute : System.Attribute, IValidationAttribute
    {
        public ValidateIntegerTypeAndLengthAttribute()
        {
            this.ErrorMessage = "Значение должно быть целым числом.";
            MinLength = 1;
            MaxLength = int.MaxValue;
        }

        public bool IsValid(object value)
        {
            if (value == null) return true;
            int convertedValue = 0;
            var isValid = false;

            if (value is string)
            {
                // No format provider is passed, so the string is parsed using the current culture.
                isValid = int.TryParse(value as string, out convertedValue);
            }
            else if (value is int)
            {
                convertedValue = (int)value;
                isValid = true;
            }

            if (isValid)
            {
                // All three checks run one after another, so when several fail the message
                // describes the last failure.
                if (StrictlyPositive && convertedValue < 0)
                {
                    ErrorMessage = string.Format("Значение поля: {0} , не должно быть отрицательным. Текущее значение элемента: {1}.",
                        PropertyName, convertedValue);
                    isValid = false;
                }
                // Length is that of ToString, so a minus sign counts: -42 has length 3 and fails
                // when MaxLength is 2.
                if (convertedValue.ToString().Length < MinLength)
                {
                    ErrorMessage = string.Format("Поле {0} имеет некорректную длину. Количество символов не должно быть меньше {1}.",
                            PropertyName, MinLength);
                    isValid = false;
                }
                if (convertedValue.ToString().Length > MaxLength)
                {
                    ErrorMessage = string.Format(
                        "Поле {0} имеет некорректную длину. Количество символов не должно превышать {1}.",
                        PropertyName, MaxLength);
                    isValid = false;
                }
            }
            return isValid;
        }

        public int MinLength
        { get; set; }

        public int MaxLength
        { get; set; }

        public string PropertyName
        { get; set; }

        public bool StrictlyPositive
        { get; set; }

        public string ErrorMessage
        {  get; private set; }
    }
}
