/*
 * Holds an individual entrepreneur's details, copied once from the DTO: INN, OGRNIP and phone as
 * strings, the person's name parts, and an optional address. All setters are private, so nothing
 * changes after construction, and no value is parsed or validated.
 */
using System;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    public class Ip : ComObjectSafety
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="ipDto">Данные Dto.</param>
        public Ip(Jalmevo.Api.ClientShared.Entity.AccountInfo.Ip ipDto)
        {
            // A null DTO throws ArgumentNullException. ClientData calls this only after checking
            // the item's type.
            if (ipDto == null) { throw new ArgumentNullException("ipDto"); }

            Inn = ipDto.Inn;
            OgrnIp = ipDto.OgrnIp;
            TelephoneNumber = ipDto.TelephoneNumber;
            // With no PersonName, all three name properties stay null rather than empty.
            if (ipDto.PersonName != null)
            {
                FirstName = ipDto.PersonName.FirstName;
                LastName = ipDto.PersonName.LastName;
                MiddleName = ipDto.PersonName.MiddleName;
            }
            // The nine address fields are copied one by one into a new RussianAddress, so later
            // changes to the DTO do not affect it. When the DTO has no address, the property stays
            // null.
            if (ipDto.RussianAddress != null)
            {
                RussianAddress = new RussianAddress
                {
                    Apartment = ipDto.RussianAddress.Apartment,
                    Building= ipDto.RussianAddress.Building,
                    City = ipDto.RussianAddress.City,
                    District = ipDto.RussianAddress.District,
                    House = ipDto.RussianAddress.House,
                    Locality= ipDto.RussianAddress.Locality,
                    RegionCode = ipDto.RussianAddress.RegionCode,
                    Street = ipDto.RussianAddress.Street,
                    ZipCode = ipDto.RussianAddress.ZipCode
                };
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// ИНН индивидуального предпринимателя.
        /// </summary>
        public string Inn { get; private set; }

        /// <summary>
        /// ОГРНИП.
        /// </summary>
        public string OgrnIp { get; private set; }
        
        /// <summary>
        /// Контактный телефон организации или индивидуального предпринимателя.
        /// </summary>
        public string TelephoneNumber { get; private set; }
        
        /// <summary>
        /// Имя.
        /// </summary>
        public string FirstName { get; private set; }
        
        /// <summary>
        /// Фамилия.
        /// </summary>
        public string LastName { get; private set; }
        
        /// <summary>
        /// Отчество.
        /// </summary>
        public string MiddleName { get; private set; }
        
        /// <summary>
        /// Адрес регистрации ИП/ЮЛ.
        /// </summary>
        public RussianAddress RussianAddress { get; private set; }

        #endregion
    }
}
