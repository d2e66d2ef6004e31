using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    public class TransportData : ComObjectSafety 
    {
        /// <summary>
        /// Cars has a private setter, so items go into the list created here. TransportQuantity and
        /// TransportType are bytes, 0 to 255, that read 0 when unset.
        /// </summary>
        public TransportData()
        {
            Cars = new List<CarData>();
        }

        /// <summary>
        /// ТРАНСПОРТ
        /// </summary>
        public byte TransportQuantity { get; set; }

        /// <summary>
        /// Количество автомобилей или партии ж/д вагонов
        /// </summary>
        public IList<CarData> Cars { get; private set; }


        /// <summary>
        /// Тип транспортного средства, используемого для перевозки
        /// </summary>
        public byte TransportType { get; set; }
    }
}
