using Jalmevo.Client.Api.Entity;
using System.Runtime.InteropServices;
using System;
using Jalmevo.Client.Api.Entity.Knd1175012;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Сведения об участниках СОДФХЖ2
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComSodFhZh2
    {
        /// <summary>
        /// РеквНПер
        /// </summary>
        SvPerVeshhi TransferDetails { get; set; }
        
        /// <summary>
        /// ТипСведУчастХЖ
        /// </summary>
        ComListWrapper InformationOfEconomicalLife2 { get; }

        /// <summary>
        /// СодОпер
        /// 1000 значение
        /// </summary>
        [Required("Содержание операции")]
        string OperationContent { get; set; }
        
        /// <summary>
        /// ДатаСост
        /// Значение типа дата(ДатаТип). 
        /// </summary>
        Nullable<DateTime> Date { get; set; }
    }
}
