/*
 * Converts the client-data DTO into a read-only object for .NET and COM callers. The tax-authority
 * code is copied, and certificates become Certificate objects in a read-only list. The DTO's
 * polymorphic Item becomes an Ip or a Ul depending on its runtime type. COM clients get the
 * certificate list through a ComListWrapper.
 */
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
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComClientData))]
    public class ClientData : ComObjectSafety, IComClientData, IClientData
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="clientDataDto">Данные Dto.</param>
        public ClientData(Jalmevo.Api.ClientShared.Entity.AccountInfo.ClientData clientDataDto)
        {
            // A null DTO is rejected at once; AccountInfo relies on this throw when its DTO has no
            // client data.
            if (clientDataDto == null) { throw new ArgumentNullException("clientDataDto"); }

            CodeNO = clientDataDto.CodeNO;
            // Starts empty, so Certificates is an empty collection, never null, when the DTO has
            // none.
            var certificatesUnit = new List<ICertificate>();

            if (clientDataDto.Certificates != null && clientDataDto.Certificates.Length > 0)
            {
                // Each item is cast to ICertificate so the list matches the
                // ReadOnlyCollection<ICertificate> property.
                certificatesUnit = clientDataDto.Certificates.Select(cert => (ICertificate)new Certificate(cert)).ToList();
            }

            Certificates = certificatesUnit.AsReadOnly();
            
            // The two type checks are independent. For an Ip item only Ip is set, for a UL item
            // only Ul is set, and for a null item or any other type both properties stay null.
            if (clientDataDto.Item is Jalmevo.Api.ClientShared.Entity.AccountInfo.Ip)
            {
                Ip = new Ip(clientDataDto.Item as Jalmevo.Api.ClientShared.Entity.AccountInfo.Ip);
            }
            if (clientDataDto.Item is Jalmevo.Api.ClientShared.Entity.AccountInfo.UL)
            {
                Ul = new Ul(clientDataDto.Item as Jalmevo.Api.ClientShared.Entity.AccountInfo.UL);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Код налогового органа.
        /// </summary>
        public string CodeNO { get; private set; }
        
        /// <summary>
        /// Юридическое лицо.
        /// </summary>
        public Ul Ul { get; private set; }

        /// <summary>
        /// Получить или задать реквизиты индивидуального предпринимателя.
        /// </summary>
        public Ip Ip { get; private set; }

        /// <summary>
        /// Справочник сертификатов.
        /// </summary>
        public ReadOnlyCollection<ICertificate> Certificates { get; private set; }

        /// <summary>
        /// Справочник сертификатов.
        /// </summary>
        ComListWrapper IComClientData.Certificates
        {
            get
            {
                // Builds a new wrapper on every read over the same read-only collection.
                return new ComListWrapper(Certificates);
            }
        }

        #endregion
    }
}
