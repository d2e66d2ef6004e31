using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity.Knd1115127
{
    /// <summary>
    /// Содержание факта хозяйственной жизни (COM)
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IContentOfEconomicalActivity
    {
        /// <summary>
        /// Содержание операции
        /// </summary>
        string SodOper { get; set; }

        /// <summary>
        /// Реквизиты передаточных (отгрузочных) документов, к которым относится корректировка
        /// </summary>
        string PeredatDokum { get; set; }

        /// <summary>
        /// Информационное поле ФХЖ
        /// </summary>
        string InyeSvIzmStoim { get; set; }

        /// <summary>
        /// Список сведений об исправленном документе
        /// </summary>
        ComListWrapper OsnKor { get; }
    }
}
