using Jalmevo.Client.Api.COM;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Entity
{
    public class TaxData : ComObjectSafety 
    {
        /// <summary>
        /// Excise starts as an empty list. Vat is a byte, 0 to 255, that reads 0 when unset.
        /// </summary>
        public TaxData()
        {
            Excise = new List<ExciseData>();
        }

        /// <summary>
        /// Ставка налога (Расчетная ставка налога для расчета суммы налога)
        /// </summary>
        public byte Vat { get; set; }

        /// <summary>
        /// АКЦИЗ
        /// </summary>
        public IList<ExciseData> Excise { get; set; }
    }
}
