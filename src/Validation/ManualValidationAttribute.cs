/*
 * Marker attribute. PropertyValidator skips any property that carries it, neither checking its
 * attributes nor descending into its value.
 */
namespace Jalmevo.Client.Api.Validation
{
    [System.AttributeUsage(System.AttributeTargets.Property,
    Inherited = true,
    AllowMultiple = false)]
    class ManualValidationAttribute : System.Attribute
    {
        public ManualValidationAttribute()
        {
            
        }

    }
}
