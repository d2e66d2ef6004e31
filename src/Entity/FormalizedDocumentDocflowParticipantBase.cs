/*
 * Root of the docflow participant types, holding only an identifier.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FormalizedDocumentDocflowParticipantBase : ComObjectSafety
    {
        /// <summary>
        /// Virtual so that a subclass can redeclare it with its own attributes.
        /// </summary>
        public virtual string Identifier { get; set; }
    }
}
