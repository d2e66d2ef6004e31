/*
 * Extends the docflow participant with a subdivision and a primary activity code, and marks the
 * inherited identifier as required.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FormalizedDocumentDocflowExtendedParticipant : FormalizedDocumentDocflowParticipant
    {     
        /// <summary>
        /// Overriding the virtual Identifier is what lets this subclass attach Required to it; the
        /// base declaration carries no attribute.
        /// </summary>
        [Required("\"Идентификатор участника документооборота\"")]
        public override string Identifier { get; set; }

        /// <summary>
        /// Структурное подразделение
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Структурное подразделение")]
        public string Subdivision { get; set; }

        /// <summary>
        /// код основного вида деятельности по ОКДП
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 7, PropertyName = "Код основного вида деятельности по ОКДП")]
        public string PrimaryActivityCode { get; set; }

    }
}
