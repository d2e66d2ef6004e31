/*
 * Holds string identifiers Id, IdSupplier, IdBuyer, GTIN, TNVED, EAN, ITF, GD, PN, SN, IdQRCODE
 * and CIS plus a nested VSDType; strings keep leading zeros, and no format is checked.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class IdentificationData : ComObjectSafety
    {
        public string Id { get; set; }
        public string IdSupplier { get; set; }
        public string IdBuyer { get; set; }
        public string GTIN { get; set; }
        public string TNVED { get; set; }
        public string EAN { get; set; }
        public string ITF { get; set; }
        public VSDType VSD { get; set; }
        public string GD { get; set; }
        public string PN { get; set; }
        public string SN { get; set; }
        public string IdQRCODE { get; set; }
        public string CIS { get; set; }

    }
}
