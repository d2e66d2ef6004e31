/*
 * Holds a contract's Id, Num and nullable dates together with its annexes. The constructor creates
 * an empty Annex list, and Annex has a private setter, so callers add annexes to that list instead
 * of replacing it.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class ContractData : ComObjectSafety
    {
        public ContractData()
        {
            Annex = new List<AnnexData>();
        }

        public long Id { get; set; }
        public string Num { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public DateTime? Date { get; set; }
        public IList<AnnexData> Annex { get; private set; }
    }
}
