/*
 * Property validation attribute that accepts a string only if its length equals one of the lengths
 * given to the constructor. Null and non-string values pass. On failure, ErrorMessage lists the
 * allowed lengths, the actual length and the value.
 */
using System.Linq;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
        Inherited = true,
        AllowMultiple = false)]
    class ExactLengthAttribute : System.Attribute, IValidationAttribute
    {
        private readonly int[] _lengths;

        public ExactLengthAttribute(params int[] lengths)
        {
            _lengths = lengths;
            this.ErrorMessage = "Длина поля не соответствует заданной!";
        }

        public bool IsValid(object value)
        {
            // The message is reset on every call, so text appended after one failure does not
            // carry into the next check.
            this.ErrorMessage = string.Format("Длина поля {0} не соответствует заданной!", this.PropertyName);
            if (value == null) return true;
            var element = value as string;
            if (element != null)
            {
                // Example: with lengths (3, 5) and value "abcd", no length matches, so the message
                // lists ,(3),(5) and actual length 4.
                if (!_lengths.Any(a => a == element.Length))
                {
                    this.ErrorMessage += "Допустимые длины: ";
                    foreach (var length in _lengths)
                    {
                        this.ErrorMessage += string.Format(",({0})", length);
                    }
                    this.ErrorMessage += string.Format(". Действительная длина элемента {0}. Текущее значение элемента: {1}", element.Length, element);
                    return false;
                }
                return true;
            }
            return true;
        }

        public string ErrorMessage { get; private set; }

        public string PropertyName
        { get; set; }
    }
}
