using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document.CorrectiveInvoice;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Скорректированные данные о реализованных покупателю (получателю) товарах, результатах выполненных работ, оказанных услугах, переданных имущественных правах
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComCorrectedProduct))]
    public class CorrectedProduct : ComObjectSafety, IComCorrectedProduct
    {
        /// <summary>
        /// Наименование товара (описание выполненных работ, оказанных услуг), имущественного права
        /// </summary>
        [Required("\"Наименование товара (описание выполненных работ, оказанных услуг), имущественного права\"")]
        public string Name { get; set; }

        /// <summary>
        /// Код единицы измерения количества товара (работ, услуг), имущественного права
        /// </summary>
        public IComCorrectedItem UnitCode { get; set; }

        /// <summary>
        /// Количество товара (работ, услуг), имущественного права
        /// </summary>
        public IComCorrectedItem Quantity { get; set; }

        /// <summary>
        /// Цена (тариф) за единицу измерения (включая сумму акциза)
        /// </summary>
        public IComCorrectedItem UnitRate { get; set; }

        /// <summary>
        /// Стоимость товаров (работ, услуг), имущественных прав без учета налога
        /// </summary>
        public IComCorrectedItem TotalAmountExcludingTaxes { get; set; }

        /// <summary>
        /// Сумма акциза
        /// </summary>
        [Required("\"Cумма акциза\"")]
        public IComCorrectedItem ExciseTaxAmount { get; set; }

        /// <summary>
        /// Налоговая ставка
        /// </summary>
        [Required("\"Налоговая ставка\"")]
        public IComCorrectedItem TaxRate { get; set; }

        /// <summary>
        /// Сумма налога (НДС)
        /// </summary>
        [Required("\"Сумма налога (НДС)\"")]
        public IComCorrectedItem TaxAmount { get; set; }

        /// <summary>
        /// Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога
        /// </summary>
        [Required("\"Стоимость товаров (работ, услуг), имущественных прав, всего с учетом налога\"")]
        public IComCorrectedItem TotalAmountIncludingTaxes { get; set; }

        ComListWrapper IComCorrectedProduct.AdditionalInformationRows
        {
            // A new wrapper is built on every read, over whatever list AdditionInformation holds
            // at that moment.
            get { return new ComListWrapper(AdditionInformation); }
        }

        /// <summary>
        /// Every corrected item and both lists are created here, so COM callers can fill sub-values
        /// at once and none of these properties starts out null.
        /// </summary>
        public CorrectedProduct()
        {
            UnitCode = new ComCorrectedItem();
            Quantity = new ComCorrectedItem();
            UnitRate = new ComCorrectedItem();
            TotalAmountExcludingTaxes = new ComCorrectedItem();
            ExciseTaxAmount = new ComCorrectedItem();
            TaxRate = new ComCorrectedItem();
            TaxAmount = new ComCorrectedItem();
            TotalAmountIncludingTaxes = new ComCorrectedItem();
            AdditionInformation = new List<AdditionalInformationRow>();
            InfPolFHZh2 = new List<AdditionalInformationRow>();
        }

        /// <summary>
        /// The internal setter means callers outside the assembly can change the list contents but
        /// not replace the list.
        /// </summary>
        public List<AdditionalInformationRow> AdditionInformation { get; internal set; }
        public List<AdditionalInformationRow> InfPolFHZh2 { get; internal set; }
        /// <summary>
        /// This property is not set in the constructor and stays null until assigned.
        /// </summary>
        public AdditionalProductInfoType AdditionalProductInfo { get; set; }
    }
}
