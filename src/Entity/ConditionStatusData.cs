/*
 * Holds an integer Id with string Cod and Name; the strings start null.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class ConditionStatusData : ComObjectSafety
    {
        public int Id { get; set; }
        public string Cod { get; set; }
        public string Name { get; set; }
    }
}
