using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Both bounds are strings and are neither parsed nor range-checked here.
    /// </summary>
    public class TemperatureOfStorageData : ComObjectSafety 
    {


        /// <summary>
        /// От (в градусах цельсия)
        /// </summary>
        public string From { get; set; }

        /// <summary>
        /// До (в градусах цельсия)
        /// </summary>
        public string To { get; set; }
    }
}
