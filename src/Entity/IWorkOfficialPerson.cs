using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;

namespace Jalmevo.Client.Api.Entity
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class WorkOfficialPerson : IWorkOfficialPerson
    {
        /// <summary>
        /// Both objects are created up front because the COM interface exposes them only as
        /// getters, so COM clients can fill their fields but never assign them.
        /// </summary>
        public WorkOfficialPerson()
        {          
            Warrant = new Warrant();
            OfficialPerson = new Person();
        }

        /// <summary>
        /// Доверенность
        /// </summary>
        public Warrant Warrant { get; internal set; }

        /// <summary>
        /// Должностное лицо, уполномоченное формировать электронный документ
        /// </summary>
        public Person OfficialPerson { get; internal set; }

        /// <summary>
        /// Дата подписания
        /// </summary>
        public DateTime? SignDate { get; internal set; }

        /// <summary>
        /// COM clients read and write SignDate as a short date string. ConverterUtils converts both
        /// ways, including a null date or a value it cannot parse.
        /// </summary>
        string IWorkOfficialPerson.SignDate
        {
            get
            {
                return ConverterUtils.GetShortDateString(SignDate);
            }

            set
            {
                SignDate = ConverterUtils.GetDateFromString(value);
            }
        }
    }

    /// <summary>
    /// Сведения о лице, сдавшем результаты работ (оказавшем услуги)
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IWorkOfficialPerson
    {
        /// <summary>
        /// Дата подписания
        /// </summary>
        string SignDate { get; set; }

        /// <summary>
        /// Должностное лицо, уполномоченное формировать электронный документ
        /// </summary>
        Person OfficialPerson { get; }

        /// <summary>
        /// Доверенность
        /// </summary>
        Warrant Warrant { get; }
    }
}
