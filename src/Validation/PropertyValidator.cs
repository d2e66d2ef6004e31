/*
 * Walks an object graph by reflection and collects error strings from the validation attributes on
 * public properties. Each error is prefixed with a path taken from the shared hierarchy stack,
 * such as Items/[0]/Name. Lists are walked element by element and other objects property by
 * property. A property whose own checks pass is descended into only when its value has a non-empty
 * public property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Validation
{
    class PropertyValidator
    {
        public static List<string> Validate(object instance, Stack<string> hierarchy = null)
        {
            var result = new List<string>();

            hierarchy = hierarchy ?? new Stack<string>();

            // Бывает null в коллекции
            if (instance == null || instance is string)
                return result;

            var instanceType = instance.GetType();

            // Пропуск системных типов
            if ((instanceType.Assembly.FullName.StartsWith("System") && !(instance is IList)) || instanceType.IsValueType)
                return result;

            if (instance is IList)
            {
                var collectionInstance = instance as IList;
                for (int i = 0; i < collectionInstance.Count; i++)
                {
                    hierarchy.Push(string.Format("[{0}]", i));
                    result.AddRange(Validate(collectionInstance[i], hierarchy));
                    hierarchy.Pop();
                }
            }
            else
            {
                foreach (var property in instanceType.GetProperties())
                {
                    var value = property.GetValue(instance, null);
                    hierarchy.Push(property.Name);

                    //Manual validation need to be performed
                    if (property.GetCustomAttributes(typeof(ManualValidationAttribute), true).Any())
                    {
                        // The pushed name is popped before continue so the stack stays balanced
                        // for the next property.
                        hierarchy.Pop();
                        continue;
                    }

                    var currentErrors =
                        (from IValidationAttribute attribute in property.GetCustomAttributes(typeof(IValidationAttribute), true)
                         where !attribute.IsValid(value)
                         select string.Format("{0}: {1}", string.Join("/", hierarchy.Reverse().ToArray()), attribute.ErrorMessage)).ToList();

                    // A property that fails its own checks is not descended into, so nested errors
                    // show up only after its own attributes pass.
                    if (currentErrors.Any())
                    {
                        result.AddRange(currentErrors);
                    }
                    else if (RequireDeepValidate(value))
                    {
                        result.AddRange(Validate(value, hierarchy));
                    }
                    hierarchy.Pop();
                }
            }

            return result;
        }

        private static bool RequireDeepValidate(object value)
        {
            return !value.ArePublicPropertiesEmpty();
        }
    }
}
