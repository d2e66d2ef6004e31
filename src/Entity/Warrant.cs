using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Доверенность
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComWarrant))]
    public class Warrant : ComObjectSafety, IComWarrant
    {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public Warrant()
        {
            // Both nested parts are created here, so COM clients can fill them straight away. The
            // internal setters keep them from being replaced from outside.
            Warrantor = new Warrantor();
            WarrantRecipient = new WarrantRecipient();
        }

        /// <summary>
        /// Краткое наименование юридического лица или индивидуального предпринимателя, совершившими хозяйственную операцию.
        /// </summary>
        public Warrantor Warrantor { get; internal set; }

        /// <summary>
        /// Сведения о лице, получившем товарно-материальные ценности по доверенности в конечном пункте доставки
        /// </summary>
        public WarrantRecipient WarrantRecipient { get; internal set; }

        /// <summary>
        /// Идентификатор, присвоенный при составлении доверенности
        /// O 1, СимвольнаяСтрока(1-255)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер доверенности")]
        public string Number { get; set; }

        /// <summary>
        /// Дата составления доверенности
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// This is the COM string view of Date. Both directions go through ConverterUtils, so a
        /// value written as a string reads back through the same conversion.
        /// </summary>
        string IComWarrant.Date
        {
            get { return ConverterUtils.GetShortDateString(Date); }
            set { Date = ConverterUtils.GetDateFromString(value); }
        }
    }
}
