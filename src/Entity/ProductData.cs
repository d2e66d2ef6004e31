using System;
using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// One product line. TTX, PriceInformation, Identification, ReplaceProduct, Package and Date
    /// start null until assigned.
    /// </summary>
    public class ProductData : ComObjectSafety 
    {
        /// <summary>
        /// QuantityDetail has a private setter, so the instance created here is the only one and is
        /// filled in place. Warranty is a non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue and cannot be told apart from a set one. IdCountryOrigin is a ushort
        /// that reads 0 when unset.
        /// </summary>
        public ProductData()
        {
            Certificates = new List<CertificateData>();
            AnalogProducts = new List<AnalogProductData>();
            QuantityDetail = new QuantityDetailData();
        }

        /// <summary>
        /// Действие
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Группа товаров
        /// </summary>
        public string ProductGroup { get; set; }

        /// <summary>
        /// Номер в перечне позиций/ в накладной
        /// </summary>
        public string PositionNumber { get; set; }

        /// <summary>
        /// Номер исходного перечня позиций, по которому была сформирована накладная в докум. 5755
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// Наименование товара
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// Номер каталога производителя
        /// </summary>
        public string PartNumber { get; set; }

        /// <summary>
        /// Код страны происхождения
        /// </summary>
        public ushort IdCountryOrigin { get; set; }

        /// <summary>
        /// Страна происхождения
        /// </summary>
        public string CountryOrigin { get; set; }


        /// <summary>
        /// Номер таможенной декларации/ ПС
        /// </summary>
        public string CustomsTariffNumber { get; set; }
        

        /// <summary>
        /// Гарантийный срок
        /// </summary>
        public DateTime Warranty { get; set; }

        /// <summary>
        /// Количество однородных товаров для упаковки
        /// </summary>
        public string PackingMultipleness { get; set; }


        /// <summary>
        /// Ссылка (URL) на графическое представление товара 
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// ДАТА
        /// </summary>
        public DateType Date { get; set; }

        /// <summary>
        /// ХАРАКТЕРИСТИКИ
        /// </summary>
        public TtxData TTX { get; set; }

        /// <summary>
        /// ЦЕНА
        /// </summary>
        public PriceType PriceInformation { get; set; }

        /// <summary>
        /// Замещаемый товар
        /// </summary>
        public IdentificationData ReplaceProduct { get; set; }

        /// <summary>
        /// Название производителя
        /// </summary>
        public string NameManufacturer { get; set; }


        /// <summary>
        /// Реквизиты товара
        /// </summary>
        public IdentificationData Identification { get; set; }

        /// <summary>
        /// Упаковка верхнего уровня
        /// </summary>
        public UpperPachageData Package { get; set; }

        /// <summary>
        /// Количество товара
        /// </summary>
        public QuantityDetailData  QuantityDetail { get; private set; }

        /// <summary>
        /// Сертификаты, удостоверяющие качество реализуемого товара
        /// </summary>
        public IList<CertificateData> Certificates { get; set; }

        /// <summary>
        /// Возможные аналоги товара
        /// </summary>
        public IList<AnalogProductData> AnalogProducts { get; set; }
        
    }
}
