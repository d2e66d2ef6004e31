using System.Collections.Generic;
using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Extra details for one invoice line. Most text fields declare a minimum length of 1.
    /// DirectoryCode and ItemTypeCode declare only a maximum, 27 and 10.
    /// AdditionalInfoAboutProductFlag is capped at 4 characters. NumberShouldRelease allows 26
    /// digits, up to 11 of them fractional, so 15 integer digits remain when all 11 decimals are
    /// used.
    /// </summary>
    public class AdditionalProductInformation
    {
        #region Single

        /// <summary>
        /// Признак товара
        /// </summary>
        public ProductFlag? ProductFlag { get; set; }

        /// <summary>
        /// Дополнительная информация о признаке товара (предмета счета-фактуры)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 4, PropertyName = "Дополнительная информация о признаке")]
        public string AdditionalInfoAboutProductFlag { get; set; }

        /// <summary>
        /// Характеристика товара
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Характеристика товара")]
        public string ProductSpecification { get; set; }

        /// <summary>
        /// Наименование единицы измерения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование единицы измерения")]
        public string UnitOfMeasure { get; set; }
        
        /// <summary>
        /// Краткое наименование страны происхождения товара (предмета счета-фактуры)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Краткое наименование страны происхождения товара")]
        public string NameOfCountryOfOriginOfGoods { get; set; }

        /// <summary>
        /// Количество (объем) надлежит, в соответствии с условиями договора, отпустить
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество надлежит отпустить\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество надлежит отпустить\"")]
        public Decimal? NumberShouldRelease { get; set; }

        /// <summary>
        /// Характеристика/описание товара (в том числе графа 1 счета-фактуры)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Характеристика/описание товара (в том числе графа 1 счета-фактуры)")]
        public string ProductDescription { get; set; }

        /// <summary>
        /// Сорт товара
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 10, PropertyName = "Сорт товара")]
        public string ProductSort { get; set; }

        /// <summary>
        /// Артикул товара (в том числе графа 1 счета-фактуры)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Артикул товара (в том числе графа 1 счета-фактуры)")]
        public string ProductArtikul { get; set; }

        /// <summary>
        /// Код каталога
        /// </summary>
        [RequiredLength(MaxLength = 27, PropertyName = "Код каталога")]
        public string DirectoryCode { get; set; }

        /// <summary>
        /// Код вида товара
        /// </summary>
        [RequiredLength(MaxLength = 10, PropertyName = "Код вида товара")]
        public string ItemTypeCode {get; set; }

        #endregion


        #region List

        /// <summary>
        /// Traceability entries. In each entry NumberOfUnits is a non-nullable decimal, so it is 0
        /// until assigned.
        /// </summary>
        public List<InfoAboutTraceability> AboutTraceabilities { get; set; }

        /// <summary>
        /// Packaging identification entries. Neither list on this class carries a validation
        /// attribute.
        /// </summary>
        public List<ProductIdentificationNumber> ProductIdentificationNumbers { get; set; }

        #endregion
    }
}
