using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Abstract base for the participant variants. AutoDual exposes a dual COM class interface
    /// whose layout follows member order, so reordering or inserting public members breaks
    /// early-bound COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public abstract class EconomicLifeParticipiantInfo : ComObjectSafety
    {
        #region Single

        /// <summary>
        /// Код по общероссийскому классификатору предприятий и организаций
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "Код в общероссийском классификаторе предприятий и организаций")]
        public string Okpo { get; set; }

        /// <summary>
        /// Structural unit. It allows up to 1000 characters, unlike the 255 limit on the
        /// neighbouring text fields.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Структурное подразделение")]
        public string StructuredUnit { get; set; }

        /// <summary>
        /// Информация для участника документооборота
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Информация для участника документооборота")]
        public String InfoForDocflowParticipiant { get; set; }

        /// <summary>
        /// Сокращенное наименование
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Адресные данные
        /// </summary>
        public AddressData AddressData { get; set; }

        /// <summary>
        /// Контактная информация
        /// </summary>
        public ContactData ContactData { get; set; }

        /// <summary>
        /// Банковские реквизиты
        /// </summary>
        public BankingData BankingData { get; set; }
        #endregion
    }
}
