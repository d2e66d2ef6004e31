/*
 * Validation attribute that passes a string when at least one of its regular expressions matches
 * it; null passes. On failure, ErrorMessage names the property, the patterns separated by a bar,
 * and the current value.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalmevo.Client.Api.Validation
{
    public class PatternAttribute : System.Attribute, IValidationAttribute
    {
        private readonly string[] _patterns;

        public PatternAttribute(params string[] patterns)
        {
            this.ErrorMessage = "Элемент не соотвествует шаблону";
            this._patterns = patterns;
        }

        private const string _errorMessage = "Поле {0} не соответствует заданному шаблону. Допустимые шаблоны: {1}. Текущее значение элемента: {2}.";
        public bool IsValid(object value)
        {
            if (value == null) return true;
            var element = value as string;
            // Each pattern is compiled again for every check. IsMatch succeeds on a match anywhere
            // in the string unless the pattern is anchored with ^ and $.
            var isSuccess = _patterns.Any(a => Match(a, element));
            if (!isSuccess)
            {
                var style = new System.Text.StringBuilder();
                // Example: with patterns A and B the list reads " A | B ". A single pattern is
                // simply wrapped in spaces.
                if (_patterns.Length == 1)
                {
                    style.AppendFormat(" {0} ", _patterns.Single());
                }
                else
                {
                    var index = 1;
                    foreach (var pattern in _patterns)
                    {
                        style.AppendFormat(_patterns.Length == index ? " {0} " : " {0} |", pattern);
                        index++;
                    }
                }
                this.ErrorMessage = string.Format(_errorMessage, PropertyName, style, element);

            }
            return isSuccess;
        }

        private bool Match(string regEx, string element)
        {
            Regex pattern = new Regex(regEx);
            return pattern.IsMatch(element);
        }

        public string ErrorMessage
        { get; private set; }

        public string PropertyName
        { get; set; }
    }
}
