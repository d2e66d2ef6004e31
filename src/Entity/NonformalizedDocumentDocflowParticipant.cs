/*
 * Holds a participant's tax identifiers, name, identifier, address and legal form, with format
 * rules given as validation attributes.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    internal class NonformalizedDocumentDocflowParticipant : ComObjectSafety, IExtendedParticipant
    {
        /// <summary>
        /// The two patterns match 12 and 10 digits whose first two digits are not both zero:
        /// "0012345678" fails, "7712345678" matches.
        /// </summary>
        [ExactLength(12, 10, PropertyName = "ИНН")]
		[Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", "^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{8}$",
			PropertyName = "ИНН")]
        public string Inn { get; set; }

        /// <summary>
        /// Nine digits under the same rule that the first two are not both zero.
        /// </summary>
        [ExactLength(9, PropertyName = "КПП")]
		[Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{7}$",
			PropertyName = "КПП")]
        public string Kpp { get; set; }

        public Name Name { get; set; }

	    [RequiredLength(MinLength = 4, MaxLength = 46)]
	    public string Identifier { get; set; }

        public AddressData AddressData { get; set; }

        public LegalFormType LegalForm { get; set; }

        [Obsolete]
        public string FirstName { get; set; }

        [Obsolete]
        public string LastName { get; set; }

        [Obsolete]
        public string MiddleName { get; set; }
    }
}
