/*
 * Validation attribute that checks string length against MinLength and MaxLength, both inclusive.
 * It takes a single string or a List<string>, where each item is checked and each failing item
 * adds one line to ErrorMessage. Null and other types pass.
 */
using System.Collections.Generic;
using System.Text;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
        Inherited = true,
        AllowMultiple = false)]
    class RequiredLengthAttribute : System.Attribute, IValidationAttribute
    {
        private const string ErrorMessageFormat =
            "Поле {0} не соответсвует ограничениям от {1} до {2} символов. Текущая длина поля {3} символа. Текущее значение поля {4}.";
        public RequiredLengthAttribute()
        {
            this.ErrorMessage = "Длина элемента не соотвествует ограничениям!";
            MinLength = 0;
            MaxLength = int.MaxValue;
        }

        public bool IsValid(object value)
        {
            if (value == null) return true;
            if (value is string)
                return CheckLength(value);
            // Only List<string> or a subclass is checked item by item. Arrays and other
            // collections fall through to the final true.
            if (value is List<string>)
            {
                var builder = new StringBuilder();
                var isInvalid = false;
                foreach (var fileName in value as List<string>)
                {
                    // Example: with MinLength 1 and MaxLength 5, "report.pdf" (length 10) adds a
                    // line, while "a.txt" passes.
                    if (fileName.Length >= MinLength && fileName.Length <= MaxLength)
                        continue;

                    builder.AppendLine(string.Format(
                        ErrorMessageFormat,
                        this.PropertyName,
                        MinLength,
                        MaxLength,
                        fileName.Length,
                        fileName));
                    isInvalid = true;
                }
                if (isInvalid)
                {
                    // The message holds one line per failing item, so all offending items are
                    // reported together.
                    this.ErrorMessage = builder.ToString();
                    return false;
                }
            }
            return true;

        }

        public int MinLength { get; set; }
        public int MaxLength { get; set; }

        public string ErrorMessage
        { get; private set; }

        public string PropertyName
        { get; set; }

        private bool CheckLength(object value)
        {
            var str = value as string;
            if (str == null || (str.Length < MinLength || str.Length > MaxLength))
            {
                this.ErrorMessage = string.Format(ErrorMessageFormat, PropertyName, MinLength, MaxLength, str.Length, str);
                return false;
            }
            return true;
        }
    }
}
