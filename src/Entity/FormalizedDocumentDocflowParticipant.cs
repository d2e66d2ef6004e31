using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Inn must be 10 or 12 digits and Kpp exactly 9. In both, the first two digits may not both be
    /// zero: 0012345678 fails, 0112345678 passes.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FormalizedDocumentDocflowParticipant : FormalizedDocumentDocflowParticipantBase,
        IParticipant
    {
        /// <summary>
        /// Nested objects are created here so that address, contact, banking and name data are
        /// never null after construction.
        /// </summary>
        public FormalizedDocumentDocflowParticipant()
        {
            AddressData = new AddressData();
            ContactData = new ContactData();
            BankingData = new BankingData();
            Name = new Name();

            // Defaults to Ul; a caller must overwrite LegalForm for any other form.
            LegalForm = LegalFormType.Ul;
        }

        
        /// <summary>
        /// Код из Общероссийского классификатора предприятий и организаций
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "Код в общероссийском классификаторе предприятий и организаций")]
        public string ClassificatorCode { get; set; }

        public LegalFormType LegalForm { get; set; }

        /// <summary>
        /// Решает проблемы с нескольксими валидаторами в одном бизнесс-объекте. AddressData имеет собственный валидатор.
        /// </summary>
        [ManualValidation]
        public AddressData AddressData { get; set; }

        public ContactData ContactData { get; set; }

        public BankingData BankingData { get; set; }

        /// <summary>
        /// Индивидуальный номер налогоплательщика - юридического лица, состоящий из 10 цифр
        /// </summary>
        [ExactLength(new int[] { 12, 10 }, PropertyName = "ИНН")]
        [Pattern(new[] { "^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", "^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{8}$" }, PropertyName = "ИНН")]
        public string Inn { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        [ExactLength(new int[] { 9 }, PropertyName = "КПП")]
        [Pattern(new[] { @"^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{7}$" }, PropertyName = "КПП")]
        public string Kpp { get; set; }

        /// <summary>
        /// Решает проблемы с нескольксими экземплярами одного класса с валидаторами в одном бизнесс-объекте.
        /// </summary>
        public Name Name { get; set; }

        [Pattern(new[] { @"[0-9]{2}", @"[0-9]{5}" }, PropertyName = "Код организационно-правовой формы")]
        public string FormCode { get; set; }
    }
}
