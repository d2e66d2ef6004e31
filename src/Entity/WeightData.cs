using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Weight and CleanWeight are strings with no unit conversion here. Measure is held separately
    /// and is not applied to them.
    /// </summary>
    public class WeightData : ComObjectSafety 
    {


        /// <summary>
        /// Идентификатор (код)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Вид измерений
        /// </summary>
        public string Measure { get; set; }

        /// <summary>
        /// Полное название
        /// </summary>
        public string NameFull { get; set; }

        /// <summary>
        /// Масса брутто
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// Масса без упаковки
        /// </summary>
        public string CleanWeight { get; set; }
    }
}
