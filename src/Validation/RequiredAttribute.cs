/*
 * Validation attribute that fails on null, on blank strings unless AllowEmptyStrings is set, and
 * on other objects whose public properties are all empty according to ArePublicPropertiesEmpty.
 * Its message is built once, from the name passed to the constructor.
 */
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
    Inherited = true,
    AllowMultiple = false)]
    class RequiredAttribute : System.Attribute, IValidationAttribute
    {
        public string ErrorMessage
        { get; private set; }

        public string PropertyName
        { get; set; }
        
        public bool AllowEmptyStrings
        { get; set; }

        public RequiredAttribute(string propertyName)
        {
            PropertyName = propertyName;
            ErrorMessage = string.Format(
            "Поле {0} обязательно для заполнения.",
            PropertyName);
        }

        public bool IsValid(object value)
        {
            if (value == null) return false;
            var str = value as string;
            if (str != null)
            {
                str = str.Trim();
                return AllowEmptyStrings || !string.IsNullOrWhiteSpace(str);
            }
            return !value.ArePublicPropertiesEmpty();
        }
    }
}
