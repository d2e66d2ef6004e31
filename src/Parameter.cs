/*
 * Name and value pair; SendRequest turns each one into a form field.
 */
namespace Jalmevo.Client.Api
{
    internal class Parameter
    {
        public readonly string Name;
        public readonly string Value;

        public Parameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
