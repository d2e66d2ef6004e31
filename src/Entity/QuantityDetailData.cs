using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class QuantityDetailData : ComObjectSafety 
    {


        /// <summary>
        /// Количество
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Количество в потребительских единицах товара (для фасованной продукции) 
        /// </summary>
        public string QuantityOfQuintu { get; set; }

        /// <summary>
        /// Единица измерения
        /// </summary>
        public string Measure { get; set; }

        /// <summary>
        /// Минимальное количество
        /// </summary>
        public MinData Min { get; set; }

        /// <summary>
        /// Максимальное количество
        /// </summary>
        public MinData Max { get; set; }
    }
}
