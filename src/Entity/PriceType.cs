using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Prices and amounts are kept as strings, so no rounding or number formatting happens here.
    /// Rate is a byte, 0 to 255, and reads 0 when unset.
    /// </summary>
    public class PriceType : ComObjectSafety 
    {
        /// <summary>
        /// The three lists start empty instead of null. Excise and Discount are not created and
        /// stay null until assigned, and the public setters can still replace the lists, including
        /// with null.
        /// </summary>
        public PriceType()
        {
            Tax = new List<TaxData>();
            PlaceOfDispatch = new List<PlaceOfDispatchData>();
            AdditionalCost = new List<AdditionalCostData>();
        }

        /// <summary>
        /// Цена без налога
        /// </summary>
        public string Price { get; set; }

        /// <summary>
        /// Цена с налогом
        /// </summary>
        public string WithVat { get; set; }

        /// <summary>
        /// За единицу измерения (может быть расчетной)
        /// </summary>
        public string PriceUnitOfMeasure { get; set; }

        /// <summary>
        /// Потребительская в кодах ОКП, ТН ВЭД
        /// </summary>
        public string Cod { get; set; }

        /// <summary>
        /// НДС
        /// </summary>
        public string Vat { get; set; }

        /// <summary>
        /// Сумма с НДС
        /// </summary>
        public string AmountVat { get; set; }

        /// <summary>
        /// Ставка
        /// </summary>
        public byte Rate { get; set; }

        /// <summary>
        /// Розничная
        /// </summary>
        public string Retail { get; set; }

        /// <summary>
        /// ГОС катед
        /// </summary>
        public string Gos { get; set; }

        /// <summary>
        /// Максимальные цены
        /// </summary>
        public string Max { get; set; }

        /// <summary>
        /// Минимальная цена
        /// </summary>
        public string Min { get; set; }

        /// <summary>
        /// АКЦИЗ
        /// </summary>
        public ExciseData Excise { get; set; }

        /// <summary>
        /// Скидка
        /// </summary>
        public DiscountType Discount { get; set; }

        /// <summary>
        /// НАЛОГ
        /// </summary>
        public IList<TaxData> Tax { get; set; }

        /// <summary>
        /// МЕСТО ОТГРУЗКИ
        /// </summary>
        public IList<PlaceOfDispatchData> PlaceOfDispatch { get; set; }

        /// <summary>
        /// ДОПОЛНИТЕЛЬНЫЕ РАСХОДЫ
        /// </summary>
        public IList<AdditionalCostData> AdditionalCost { get; set; }
    }
}
