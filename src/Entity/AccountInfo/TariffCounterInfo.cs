/*
 * An immutable copy of one tariff traffic counter from the DTO. Traffic amounts stay strings
 * exactly as received, dates are copied as DateTime values, and direction and type stay plain
 * strings.
 */
using System;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    public class TariffCounterInfo : ComObjectSafety
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="tariffCounterInfoDto">Dto.</param>
        public TariffCounterInfo(Jalmevo.Api.ClientShared.Entity.AccountInfo.TariffCounterInfo tariffCounterInfoDto)
        {
            // A null DTO throws ArgumentNullException; TariffInfo creates one of these for each
            // element of its DTO's CounterInfo array.
            if (tariffCounterInfoDto == null) { throw new ArgumentNullException("tariffCounterInfoDto"); }

            // Nothing is parsed or checked, so AvailableTraffic, ConsumedTraffic and TrafficLimit
            // can hold any text the DTO carries, and no relation between the three is enforced
            // here. Callers that need numbers must convert them themselves.
            AvailableTraffic = tariffCounterInfoDto.AvailableTraffic;
            ConsumedTraffic = tariffCounterInfoDto.ConsumedTraffic;
            TrafficLimit = tariffCounterInfoDto.TrafficLimit;
            DateStart = tariffCounterInfoDto.DateStart;
            DateEnd = tariffCounterInfoDto.DateEnd;
            Direction = tariffCounterInfoDto.Direction;
            Type = tariffCounterInfoDto.Type;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Доступный трафик.
        /// </summary>
        public string AvailableTraffic { get; private set; }

        /// <summary>
        /// Потреблённый трафик.
        /// </summary>
        public string ConsumedTraffic { get; private set; }

        /// <summary>
        /// Объём трафика.
        /// </summary>
        public string TrafficLimit { get; private set; }

        /// <summary>
        /// Дата создания.
        /// </summary>
        public DateTime DateStart { get; private set; }

        /// <summary>
        /// Дата уничтожения.
        /// </summary>
        public DateTime DateEnd { get; private set; }

        /// <summary>
        /// Направление трафика (OUTPUT|INPUT)
        /// </summary>
        public string Direction { get; private set; }

        /// <summary>
        /// Тип дополнительного трафика (META|PERSIST|EXAM).
        /// </summary>
        public string Type { get; private set; }

        #endregion
    }
}
