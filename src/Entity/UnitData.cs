using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// All three identifiers are strings that stay null until set, with no format checks here.
    /// </summary>
    public class UnitData : ComObjectSafety 
    {


        /// <summary>
        /// Серия
        /// </summary>
        public string Sn { get; set; }
        
        /// <summary>
        /// Уникальный идентификатор учетной единицы
        /// </summary>
        public string UuId { get; set; }

        /// <summary>
        /// Номера идент кодов с произв кодов идент
        /// </summary>
        public string Cis { get; set; }
    }
}
