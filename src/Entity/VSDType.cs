using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// The product code is held in two parts, Pruduct and SubPruduct, plus a name. All are strings
    /// that stay null until set.
    /// </summary>
    public class VSDType : ComObjectSafety 
    {
        public string PRODUCTTYPE { get; set; }

        /// <summary>
        /// Первая часть товарного кода дистрибьютора
        /// </summary>
        public string Pruduct { get; set; }

        /// <summary>
        /// Вторая часть товарного кода дистрибьютора
        /// </summary>
        public string SubPruduct { get; set; }

        /// <summary>
        /// Наименование вида товара дистрибьютора
        /// </summary>
        public string ItemName { get; set; }
    }
}
