using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class Authority : ComObjectSafety
    {
        private DateTime _date;

        /// <summary>
        /// Наименование документа
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Длина документа - основания")]
        public string Name { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер документа - основания")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Дополнительные сведения
        /// </summary>
        [RequiredLength(MinLength = 0, MaxLength = 1000, PropertyName = "Дополнительные сведения")]
        public string AdditionalData { get; set; }

        /// <summary>
        /// Дата составления
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set
            {
                // Any assignment, even default(DateTime), sets DateSpecified. Only this setter
                // sets it, and only to true, so a date that was never assigned can be told apart
                // from one that was.
                DateSpecified = true;
                _date = value;
            }
        }

        /// <summary>
        /// Используется для режима сериализации. Необходимо обеспечить для поля Date установку значения 'unspecified'
        /// </summary>
        internal bool DateSpecified { get; set; }
    }
}
