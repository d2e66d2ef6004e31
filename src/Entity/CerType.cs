/*
 * Holds string Id, Num and Description; Id is text here, not a number.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class CerType : ComObjectSafety
    {
        public string Id { get; set; }
        public string Num { get; set; }
        public string Description { get; set; }
    }
}
