using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1115127;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1175012
{
    /// <summary>
    /// Документ о передаче товаров (выполнении работ), полученных оказании услуг
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SvDokPru : ComObjectSafety
    {
        /// <summary>
        /// Наименование первичного документа по факту хозяйственной жизни
        /// </summary>
        [Required("Наименование первичного документа по факту хозяйственной жизни")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Наименование первичного документа, определенное организацией\"")]
        public string DocumentNameByFact { get; set; }

        /// <summary>
        /// Наименование первичного документа, определенное организацией
        /// </summary>
        [Required("Наименование первичного документа, определенное организацией")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Наименование первичного документа, определенное организацией\"")]
        public string DocumentNameByOrganization { get; set; }

        /// <summary>
        /// Номер первичного документа
        /// </summary>
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Дата составления документа
        /// </summary>
        [Required("Дата составления документа о передаче товара")]
        public DateTime DocumentDate { get; set; }


        /// <summary>
        /// Сведения об указании в графе «Стоимость товаров» итоговой строке только в рублях
        /// </summary>
        public UnitOfCashMeasurement UnitOfCashMeasurement { get; set; }

        /// <summary>
        /// Исправления в отдельном разделе таблицы, в котором указываются информация о продавце и оформленных, счете-фактуре, документа о передаче товаров
        /// </summary>
        public CorrectionInfoEx CorrectionInfoEx { get; set; }

        /// <summary>
        /// Информационное поле документа о передаче товаров (выполнении работ), полученных оказании услуг
        /// </summary>
        public SodFhZh1 ContentOfEconomicalLife1 { get; set; }
    }
}
