/*
 * Holds a legal entity's details, copied once from the DTO: INN, OGRN, KPP, phone, organization
 * name, an optional responsible person and an optional address. All setters are private, so the
 * object does not change after construction.
 */
using System;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    public class Ul : ComObjectSafety
    {
        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="ulDto">Данные Dto.</param>
        public Ul(Jalmevo.Api.ClientShared.Entity.AccountInfo.UL ulDto)
        {
            // A null DTO throws ArgumentNullException. ClientData calls this only when its item is
            // a UL.
            if (ulDto == null) { throw new ArgumentNullException("ulDto"); }

            Inn = ulDto.Inn;
            Ogrn = ulDto.Ogrn;
            Kpp = ulDto.Kpp;
            TelephoneNumber = ulDto.TelephoneNumber;
            OrganizationName = ulDto.OrganizationName;
            // Without ResponsiblePersonName, ResponsiblePerson stays null. Otherwise the name
            // parts are passed first, last, middle, which is the order the ResponsiblePerson
            // constructor takes.
            if (ulDto.ResponsiblePersonName != null)
            {
                ResponsiblePerson = new ResponsiblePerson(
                    ulDto.ResponsiblePersonName.FirstName,
                    ulDto.ResponsiblePersonName.LastName,
                    ulDto.ResponsiblePersonName.MiddleName);
            }
            // Uses the same nine-field copy as Ip, into a new RussianAddress. A missing address
            // leaves the property null.
            if (ulDto.RussianAddress != null)
            {
                RussianAddress = new RussianAddress
                {
                    Apartment = ulDto.RussianAddress.Apartment,
                    Building = ulDto.RussianAddress.Building,
                    City = ulDto.RussianAddress.City,
                    District = ulDto.RussianAddress.District,
                    House = ulDto.RussianAddress.House,
                    Locality = ulDto.RussianAddress.Locality,
                    RegionCode = ulDto.RussianAddress.RegionCode,
                    Street = ulDto.RussianAddress.Street,
                    ZipCode = ulDto.RussianAddress.ZipCode
                };
            }
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// ИНН.
        /// </summary>
        public string Inn { get; private set; }

        /// <summary>
        /// КПП.
        /// </summary>
        public string Kpp { get; private set; }
        
        /// <summary>
        /// ОГРН.
        /// </summary>
        public string Ogrn { get; private set; }

        /// <summary>
        /// Контактный телефон.
        /// </summary>
        public string TelephoneNumber { get; private set; }

        /// <summary>
        /// Наименование организации.
        /// </summary>
        public string OrganizationName { get; private set; }

        /// <summary>
        /// Ответственное лицо.
        /// </summary>
        public ResponsiblePerson ResponsiblePerson { get; private set; }

        /// <summary>
        /// Адрес.
        /// </summary>
        public RussianAddress RussianAddress { get; private set; }

        #endregion
    }
}
