using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    /// <summary>
    /// COM callers see only IComTariffInfo, where CounterInfos is exposed as a ComListWrapper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComTariffInfo))]
    public class TariffInfo : ComObjectSafety, IComTariffInfo
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="tariffInfoDto">Dto.</param>
        public TariffInfo(Jalmevo.Api.ClientShared.Entity.AccountInfo.TariffInfo tariffInfoDto)
        {
            // A null DTO is rejected before any field is copied.
            if (tariffInfoDto == null) { throw new ArgumentNullException("tariffInfoDto"); }

            TariffCode = tariffInfoDto.TariffCode;
            TariffId = tariffInfoDto.TariffId;
            DateStart = tariffInfoDto.DateStart;
            DateEnd = tariffInfoDto.DateEnd;
            var tariffCounterInfos = new List<TariffCounterInfo>();
            // A null or empty CounterInfo array yields an empty collection, so CounterInfos is
            // never null. A null entry throws ArgumentNullException from the TariffCounterInfo
            // constructor.
            if (tariffInfoDto.CounterInfo != null && tariffInfoDto.CounterInfo.Length > 0)
            {
                tariffCounterInfos = tariffInfoDto.CounterInfo.Select(ti => new TariffCounterInfo(ti)).ToList();
            }
            CounterInfos = tariffCounterInfos.AsReadOnly();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Идентификатор тарифного плана, полученный при регистрации (изменении) тарифных планов абонента в Системе.
        /// </summary>
        public string TariffId { get; private set; }

        /// <summary>
        /// Код тарифного плана услуг оператора ДО.
        /// </summary>
        public string TariffCode { get; private set; }

        /// <summary>
        /// Дата создания тарифного плана.
        /// </summary>
        public DateTime DateStart { get; private set; }

        /// <summary>
        /// Дата уничтожения тарифного плана.
        /// </summary>
        public DateTime DateEnd { get; private set; }

        /// <summary>
        /// Данные о дополнительных объёмах входящего/исходящего трафика, регулярно начисляемых абоненту.
        /// </summary>
        public ReadOnlyCollection<TariffCounterInfo> CounterInfos { get; private set; }

        /// <summary>
        /// Данные о дополнительных объёмах входящего/исходящего трафика, регулярно начисляемых абоненту.
        /// </summary>
        ComListWrapper IComTariffInfo.CounterInfos
        {
            get
            {
                // A new wrapper is created on every read.
                return new ComListWrapper(CounterInfos);
            }
        }

        #endregion
    }
}
