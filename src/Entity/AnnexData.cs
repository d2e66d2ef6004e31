/*
 * Holds an annex's long Id, string Num and three nullable dates, where null leaves a date unset.
 */
using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class AnnexData : ComObjectSafety
    {
        public long Id { get; set; }
        public string Num { get; set; }     
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public DateTime? Date { get; set; }
    }
}
