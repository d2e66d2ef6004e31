/*
 * Validation attribute that checks how many items a list holds against MinCount and MaxCount, both
 * inclusive, which default to 0 and int.MaxValue. Null passes. A value that is not an IList fails
 * with a message saying it is not a collection.
 */
using System.Collections;

namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
       Inherited = true,
       AllowMultiple = false)]
    class RequiredCountAttribute : System.Attribute, IValidationAttribute
    {
        public RequiredCountAttribute(string propertyName)
        {
            PropertyName = propertyName;
            MinCount = 0;
            MaxCount = int.MaxValue;
        }

        public int MinCount { get; set; }
        public int MaxCount { get; set; }

        public bool IsValid(object value)
        {
            var valid = false;
            if (value == null)
                valid = true;
            else
            {
                var list = value as IList;
                if (list != null)
                {
                    // Example: with MinCount 1 and MaxCount 3, a list of 4 items fails, while 1 to
                    // 3 items pass.
                    valid = list.Count >= MinCount && list.Count <= MaxCount;
                    if (!valid) ErrorMessage = string.Format("Количество элементов коллекции {0} не соответсвует ограничениям!", PropertyName);
                }
                    
                else ErrorMessage = string.Format("Поле {0} не является коллекцией элементов.", PropertyName);
            }


            return valid;
        }


        public string ErrorMessage { get; private set; }

        public string PropertyName { get; set; }
    }
}
