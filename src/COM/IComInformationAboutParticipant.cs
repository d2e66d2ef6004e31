using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{

    /// <summary>
    /// ВспИнфУчФХЖ
    /// Состав сведений о лицах, совершающих сделку:
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComInformationAboutParticipant
    {

        /// <summary>
        /// РеквИдентСвед
        /// Идентификатор сведения ХЖИ1, указывается значение: 2
        /// </summary>
        EconomicLifeParticipiantInfo Supplier { get; set; }

        /// <summary>
        /// РеквИдентСвед
        /// Идентификатор сведения ХЖИ1, указывается значение: 4
        /// </summary>
        EconomicLifeParticipiantInfo Consignee { get; set; }

        /// <summary>
        /// РеквИдентСвед
        /// Идентификатор сведения ХЖИ1, указывается значение: 5
        /// </summary>
        [Required("Продавец")]
        EconomicLifeParticipiantInfo Seller { get; set; }

        /// <summary>
        /// РеквИдентСвед
        /// Идентификатор сведения ХЖИ1, указывается значение: 6
        /// </summary>
        [Required("Покупатель")]
        EconomicLifeParticipiantInfo Buyer { get; set; }

        /// <summary>
        /// ДокПредДля
        /// </summary>
        ComListWrapper ReasonOfDeliveries { get; }

        /// <summary>
        /// РеквИдентСвед
        /// Идентификатор сведения ХЖИ1, указывается значение: 8
        /// </summary>
        EconomicLifeParticipiantInfo Carrier { get; set; }

        /// <summary>
        /// ИдентГосКонтр
        /// Идентификатор государственного контракта: <br/>
        /// - авиационный код (формат ггггААIИИИИИИИИИЗ),<br/>
        /// - уникальный идентификатор закупки (формат ЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯ),<br/>
        /// - уникальный идентификатор контракта (формат ЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯЯ).
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор государственного контракта")]
        string IdStateContract { get; set; }

        /// <summary>
        /// ВидОпер
        /// Содержит следующие значения:<br/>
        /// - 01 – купля-продажа<br/>
        /// - 02 – отгрузка<br/>
        /// - 03 – выдача аванса (задатка), предоплата<br/>
        /// - 04 – коммерческая концессия<br/>
        /// - 05 – возмещение стоимости коммунальных услуг<br/>
        /// - 06 – возмещение стоимости услуг связи по передаче данных и (или) предоставлению доступа к
        /// информационно-телеком муникационной сети Интернет<br/>
        /// - 07 – получение имущества, в качестве обеспечения исполнения обязательств<br/>
        /// - 08- возврат имущества<br/>
        /// - 09 – получение имущества, в качестве обеспечения исполнения обязательств по договору кредита (займа) или
        /// исполнения банковской гарантии (гарантии)<br/>
        /// - 10 – возврат имущества, выступавшего обеспечением исполнения обязательств по договору кредита (займа) или
        /// исполнения банковской гарантии (гарантии)<br/>
        /// - 11 – строительно-монтажные работы, капитальный ремонт, реконструкция и техническое перевооружение застройщиком
        /// - 12 – прочие работы, услуги, передача имущественных прав<br/>
        /// - 13 – передача на ответственное хранение товаров, топлива, сырья и иных материальных ценностей комитентом
        /// (на экспорт)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        string TypeOfOperation { get; set; }

        /// <summary>
        /// Nothing on this interface marks this property required, unlike Seller, Buyer,
        /// IdStateContract and TypeOfOperation.
        /// </summary>
        AdditionalInformationInvoice AdditionalInformationInvoice { get; set; }
    }
}
