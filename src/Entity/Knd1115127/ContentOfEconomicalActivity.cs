using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115127
{
    /// <summary>
    /// Содержание факта хозяйственной жизни
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IContentOfEconomicalActivity))]
    public class ContentOfEconomicalActivity : ComObjectSafety, IContentOfEconomicalActivity
    {
        /// <summary>
        /// Инициализация экземпляров
        /// </summary>
        public ContentOfEconomicalActivity()
        {
            // Starts as an empty list so reasons can be added without assigning a list first. The
            // setter still accepts null or another list afterwards.
            OsnKor = new List<ReasonOfDelivery>();
        }

        /// <summary>
        /// Информационное поле ФХЖ
        /// </summary>
        public string InyeSvIzmStoim { get; set; }

        /// <summary>
        /// Реквизиты передаточных (отгрузочных) документов, к которым относится корректировка
        /// </summary>
        [Required("Реквизиты передаточных (отгрузочных) документов, к которым относится корректировка")]
        public string PeredatDokum { get; set; }

        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        public string SodOper { get; set; }

        /// <summary>
        /// Дата совершения операции
        /// </summary>
        public DateTime? DataNapr { get; set; }

        /// <summary>
        /// Список сведений об исправленном документе
        /// </summary>
        public List<ReasonOfDelivery> OsnKor { get; set; }

        /// <summary>
        /// Explicit IContentOfEconomicalActivity member. COM clients see OsnKor as a
        /// ComListWrapper, while .NET code keeps the typed List.
        /// </summary>
        ComListWrapper IContentOfEconomicalActivity.OsnKor
        {
            // A new wrapper is created on each read, around whatever list OsnKor holds at that
            // moment.
            get { return new ComListWrapper(OsnKor); }
        }
    }
}
