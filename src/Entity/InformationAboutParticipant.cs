using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Сведения об участниках хозяйственной жизни
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof (IComInformationAboutParticipant))]
    public class InformationAboutParticipant : ComObjectSafety, IComInformationAboutParticipant
    {
        public InformationAboutParticipant()
        {
            // Starts as an empty list so the COM getter below has something to wrap. A caller can
            // still set the property to null.
            ReasonOfDeliveries = new List<ReasonOfDelivery>();
        }

        /// <summary>
        /// Свдения о грузоотправителе
        /// </summary>
        public EconomicLifeParticipiantInfo Supplier { get; set; }

        /// <summary>
        /// Свдения о грузополучателе
        /// </summary>
        public EconomicLifeParticipiantInfo Consignee { get; set; }

        /// <summary>
        /// Свдения о продавце
        /// </summary>
        [Required("Продавец")]
        public EconomicLifeParticipiantInfo Seller { get; set; }

        /// <summary>
        /// Свдения о покупателе 
        /// </summary>
        [Required("Покупатель")]
        public EconomicLifeParticipiantInfo Buyer { get; set; }

        /// <summary>
        /// Основание отпуска и сдачи товаров (груза) 
        /// </summary>
        public List<ReasonOfDelivery> ReasonOfDeliveries { get; set; }

        /// <summary>
        /// COM clients get this read-only view. With no setter, they cannot replace the list. Each
        /// read builds a new wrapper around whatever list the property holds at that moment.
        /// </summary>
        ComListWrapper IComInformationAboutParticipant.ReasonOfDeliveries
        {
            get { return new ComListWrapper(ReasonOfDeliveries); }
        }

        /// <summary>
        /// свдения об экономическом субъекте - перевозчике 
        /// </summary>
        public EconomicLifeParticipiantInfo Carrier { get; set; }

        /// <summary>
        /// Идентификатор государственного контракта 
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор государственного контракта")]
        public string IdStateContract { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        public string TypeOfOperation { get; set; }

        /// <summary>
        /// Дополнительная информация к СФ
        /// </summary>
        public AdditionalInformationInvoice AdditionalInformationInvoice { get; set; }
    }
}
