using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// 【A.18.3】Доверитель
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Warrantor : ComObjectSafety
    {
        /// <summary>
        /// Имя
        /// </summary>
        [Required("\"Имя\"")]
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Имя")]
        public string FirstName { get; set; }

        /// <summary>
        /// Фамилия
        /// </summary>
        [Required("\"Фамилия\"")]
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Фамилия\"")]
        public string LastName { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Отчество\"")]
        public string MiddleName { get; set; }

        /// <summary>
        /// Краткое наименование от кого получен груз
        /// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Наименование организации, выдавшей доверенность\"")]
        public string Organization { get; set; }

        /// <summary>
        /// Должность выдавшего доверенность
        /// </summary>
		[RequiredLength(MinLength = 0, MaxLength = 128, PropertyName = "\"Должность выдавшего доверенность\"")]
        public string Position { get; set; }

        /// <summary>
        /// Дополнительные сведения о выдаче доверенности
        /// </summary>
		[RequiredLength(MinLength = 0, MaxLength = 1000, PropertyName = "\"Дополнительные сведения о выдаче доверенности\"")]
        public string Information { get; set; }
    }
}
