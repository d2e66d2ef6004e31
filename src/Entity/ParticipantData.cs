/*
 * Describes a participant by string Id, GLN, Inn, Kpp, Sio, Address and VsduuId with nested
 * UserType and BankData references; nothing is created or checked, so the nested parts start null.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class ParticipantData : ComObjectSafety
    {
        public string Id { get; set; }
        public string GLN { get; set; }
        public string Inn { get; set; }
        public string Kpp { get; set; }
        public string Sio { get; set; }
        public string Address { get; set; }
        public string VsduuId { get; set; }
        public UserType User { get; set; }
        public BankData Bank { get; set; }
    }
}
