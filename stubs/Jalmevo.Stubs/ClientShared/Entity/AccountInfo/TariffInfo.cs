// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the tariff plans of the account (API/GetMyAccountInfo).
using System;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared.Entity.AccountInfo
{
    public class TariffInfo
    {
        public string TariffId { get; set; }

        public string TariffCode { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime DateEnd { get; set; }

        [XmlArrayItem("TariffCounterInfo")]
        public TariffCounterInfo[] CounterInfo { get; set; }
    }

    public class TariffCounterInfo
    {
        public string AvailableTraffic { get; set; }

        public string ConsumedTraffic { get; set; }

        public string TrafficLimit { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime DateEnd { get; set; }

        /// <summary>
        /// OUTPUT|INPUT
        /// </summary>
        public string Direction { get; set; }

        /// <summary>
        /// META|PERSIST|EXAM
        /// </summary>
        public string Type { get; set; }
    }
}
