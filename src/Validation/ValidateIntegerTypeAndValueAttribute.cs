/*
 * Validation attribute that takes an int, or a string parsed as an int, and checks it against
 * MinValue and MaxValue, both inclusive, which default to 1 and int.MaxValue. Null passes, and
 * other types or unparsable strings fail. StrictlyPositive also rejects negative values, though
 * that check alone still allows zero.
 */
namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
        Inherited = true,
        AllowMultiple = false)]
    class ValidateIntegerTypeAndValueAttribute : System.Attribute, IValidationAttribute
    {
        public ValidateIntegerTypeAndValueAttribute()
        {
            this.ErrorMessage = "Значение должно быть целым числом.";
            // Because MinValue defaults to 1, zero and negative values fail even without
            // StrictlyPositive.
            MinValue = 1;
            MaxValue = int.MaxValue;
        }

        public bool IsValid(object value)
        {
            if (value == null) return true;
            int convertedValue = 0;
            var isValid = false;

            if (value is string)
            {
                // A string such as "12a", or a number beyond the int range, makes TryParse return
                // false. The value then fails and no range check runs.
                isValid = int.TryParse(value as string, out convertedValue);
            }
            else if (value is int)
            {
                convertedValue = (int)value;
                isValid = true;
            }

            if (isValid)
            {
                // The checks do not exclude each other. For -5 with StrictlyPositive, both the
                // sign check and the MinValue check fail, and the MinValue message, written last,
                // is the one kept.
                if (StrictlyPositive && convertedValue < 0)
                {
                    ErrorMessage = string.Format("Значение поля: {0} , не должно быть отрицательным. Текущее значение элемента: {1}.",
                        PropertyName, convertedValue);
                    isValid = false;
                }
                if (convertedValue < MinValue)
                {
                    ErrorMessage = string.Format(
                            "Поле {0} имеет некорректное значение. Значение не должно быть меньше {1}. Текущее значение элемента: {2}.",
                            PropertyName,
                            MinValue, convertedValue);
                    isValid = false;
                }
                if (convertedValue > MaxValue)
                {
                    ErrorMessage = string.Format(
                        "Поле {0} имеет некорректную длину. Значение не должно быть не больше {1}. Текущее значение элемента: {2}.",
                        PropertyName,
                        MaxValue, convertedValue);
                    isValid = false;
                }
            }
            return isValid;
        }

        public int MinValue
        { get; set; }

        public int MaxValue
        { get; set; }

        public string PropertyName
        { get; set; }

        public bool StrictlyPositive
        { get; set; }

        public string ErrorMessage
        { get; private set; }
    }
}
