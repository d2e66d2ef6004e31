/*
 * Validation attribute that passes only strings equal to one of the values given to the
 * constructor. Null passes. Any non-string value fails without a new ErrorMessage being written.
 */
using System.Linq;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
       Inherited = true,
       AllowMultiple = false)]
    class ValidValuesAttribute : System.Attribute, IValidationAttribute
    {
        private readonly string[] _validValues;
        private const string _errorMessage = "Поле {0} не соотвествует не одному из допустимых значений. Допустимые значения: {1}. Текущее значение элемента: {2}.";
        public ValidValuesAttribute(params string[] values)
        {
            _validValues = values;
            ErrorMessage = "Элемент имеет недопустимое значение!";
        }

        public bool IsValid(object value)
        {
            if (value == null) return true;
            var element = value as string;
            if (element == null)
                return false;
            // Contains uses string equality, so the match is case-sensitive: "ABC" does not match
            // "abc".
            if (_validValues.Contains(element))
                return true;

            var style = new System.Text.StringBuilder();
            // Example: with values A, B and C the list in the message reads " A, B, C ".
            if (_validValues.Length == 1)
            {
                style.AppendFormat(" {0} ", _validValues.Single());
            }
            else
            {
                var index = 1;
                foreach (var value1 in _validValues)
                {
                    style.AppendFormat(_validValues.Length == index ? " {0} " : " {0},", value1);
                    index++;
                }
            }
            this.ErrorMessage = string.Format(_errorMessage, PropertyName, style, element);
            return false;
        }

        public string ErrorMessage
        { get; private set; }

        public string PropertyName
        { get; set; }
    }
}
