using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1175012
{
    /// <summary>
    /// Содержание факта хозяйственной жизни
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComSodFhZh2))]
    public class SodFhZh2 : ComObjectSafety, IComSodFhZh2
    {
        /// <summary>
        /// Инициализация экземпляров
        /// </summary>
        public SodFhZh2()
        {
            // Starts empty so information rows can be added directly. A document without them
            // keeps an empty list, not null.
            InformationOfEconomicalLife2 = new List<AdditionalInformationRow>();
        }

        /// <summary>
        /// Сведения о передаче (получении) результатов выполненных работ (оказанных услуг), переданных имущественных прав (передачи имущества, в том числе сырья, материалов, комплектующих изделий, прав на результаты интеллектуальной деятельности)
        /// </summary>
        public SvPerVeshhi TransferDetails { get; set; }

        /// <summary>
        /// Информационное поле документа об отгрузке товаров (передаче результатов выполненных работ), о передаче имущественных прав (документ об оказании услуг)
        /// </summary>
        public List<AdditionalInformationRow> InformationOfEconomicalLife2 { get; set; }
        /// <summary>
        /// Explicit IComSodFhZh2 member. COM clients reach the rows through a ComListWrapper
        /// instead of the typed List.
        /// </summary>
        ComListWrapper IComSodFhZh2.InformationOfEconomicalLife2
        {
            // A new wrapper is created on each read, around whatever list the property holds at
            // that moment.
            get { return new ComListWrapper(InformationOfEconomicalLife2); }
        }
        /// <summary>
        ///  Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        public string OperationContent { get; set; }

        /// <summary>
        /// Дата совершения операции
        /// </summary>
        public DateTime? Date { get; set; }
    }

}
