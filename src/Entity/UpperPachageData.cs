using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// There is no constructor, so Packag stays null until assigned. QuntityLowerPackage is a uint,
    /// never negative, that reads 0 when unset.
    /// </summary>
    public class UpperPachageData : ComObjectSafety 
    {


        /// <summary>
        /// Количество потребительских упаковок в транспортной таре
        /// </summary>
        public uint QuntityLowerPackage { get; set; }

        /// <summary>
        /// Упаковка верхнего уровня
        /// </summary>
        public IList<PackagType> Packag { get; set; }
    }
}
