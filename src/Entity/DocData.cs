/*
 * Bundles one ContractData, AnnexData and InvoiceData reference; each is null until assigned.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class DocData : ComObjectSafety
    {
        public ContractData Contract { get; set; }
        public AnnexData Annex { get; set; }
        public InvoiceData Invoice { get; set; }
    }
}
