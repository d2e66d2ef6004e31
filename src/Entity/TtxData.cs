using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    public class TtxData : ComObjectSafety 
    {
        /// <summary>
        /// All five lists start empty instead of null. Their public setters can still replace them,
        /// including with null.
        /// </summary>
        public TtxData()
        {
            ConditionStatuses = new List<ConditionStatusData>();
            TemperatureOfStorage = new List<TemperatureOfStorageData>();
            Size = new List<SizeData>();
            Weight = new List<WeightData>();
            Volume = new List<VolumeData>();

        }

        /// <summary>
        /// Статус транспортно-товарной операции
        /// </summary>
        public IList<ConditionStatusData> ConditionStatuses { get; set; }

        /// <summary>
        /// Температурный режим хранения
        /// </summary>
        public IList<TemperatureOfStorageData> TemperatureOfStorage { get; set; }

        /// <summary>
        /// Размер товара
        /// </summary>
        public IList<SizeData> Size { get; set; }

        /// <summary>
        /// Вес товара
        /// </summary>
        public IList<WeightData> Weight { get; set; }

        /// <summary>
        /// Объем товара
        /// </summary>
        public IList<VolumeData> Volume { get; set; }

    }
}
