using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1115127;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1175012
{
    /// <summary>
    /// Содержание факта хозяйственной жизни
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComSodFhZh1))]
    public class SodFhZh1 : ComObjectSafety, IComSodFhZh1
    {
        /// <summary>
        /// Инициализация экземпляров
        /// </summary>
        public SodFhZh1()
        {
            // Both lists start empty so items can be added without assigning a list first. Either
            // setter can still replace them or set null.
            ReasonOfDeliveries = new List<ReasonOfDelivery>();
            OpisRabot = new List<WorksDescription>();
        }

        /// <summary>
        /// Заголовок документа (таблицы) с указанием содержания операции
        /// </summary>
        public string ZagSodOper { get; set; }

        /// <summary>
        /// Продавец (комиссионер), агент, пользователь предоставленного права (лицензиата), застройщик
        /// </summary>
        public EconomicLifeParticipiantInfo Vendor { get; set; }

        /// <summary>
        /// Покупатель (комитент), принципал, правопредоставитель (лицензиар), заказчик
        /// </summary>
        public EconomicLifeParticipiantInfo Customer { get; set; }

        /// <summary>
        /// Сведения об исправленном документе (элемент коллекции СвИспрДок)
        /// </summary>
        public List<ReasonOfDelivery>  ReasonOfDeliveries { get; set; }

        /// <summary>
        /// Explicit IComSodFhZh1 member. COM clients get ReasonOfDeliveries as a ComListWrapper,
        /// while .NET callers use the typed List.
        /// </summary>
        ComListWrapper IComSodFhZh1.ReasonOfDeliveries
        {
            // Built anew on each read over the current ReasonOfDeliveries, so a list assigned
            // later is what COM sees on the next read.
            get { return new ComListWrapper(ReasonOfDeliveries); }
        }

        /// <summary>
        /// Идентификатор государственного контракта, договора (соглашения) (при наличии)
        /// </summary>
        public string IdStateContract { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Вид операции\"")]
        public string TypeOfOperation { get; set; }

        /// <summary>
        /// Состав выполненных работ (оказанных услуг), имущественных прав
        /// </summary>
        public List<WorksDescription> OpisRabot { get; set; }
        /// <summary>
        /// Explicit IComSodFhZh1 member that exposes OpisRabot to COM clients through a
        /// ComListWrapper.
        /// </summary>
        ComListWrapper IComSodFhZh1.OpisRabot
        {
            // A fresh wrapper is created on every read around the list OpisRabot holds at that
            // time.
            get { return new ComListWrapper(OpisRabot); }
        }

        /// <summary>
        /// Информационное поле документа об отгрузке товаров (передаче результатов выполненных работ), о передаче имущественных прав (документ об оказании услуг), о просроченной задолженности
        /// </summary>
        public AdditionalInformationInvoice InformationOfEcomonicalLife1 { get; set; }
    }
}
