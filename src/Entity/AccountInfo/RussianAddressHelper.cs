/*
 * Converts a Russian address between an IRussianAddressType object and one string of ten
 * comma-separated fields in a fixed order.
 */
using System;
using System.Linq;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    static class RussianAddressHelper
    {
        /// <summary>
        /// Код Cтраны: Российская Федерация.
        /// </summary>
        public static string CountryCode { get { return "643"; } }

        /// <summary>
        /// Создает строку содержащую 9 запятых и 10 полей разделенных ими.
        /// </summary>
        public static string ToNineCommas(IRussianAddressType address)
        {
            // The order is country code, zip, region, district, city, locality, street, house,
            // building, apartment. string.Join writes null fields as empty, so an address with
            // only zip code Z gives ",Z,,,,,,,,".
            return string.Join(",", new string[]{
                address.CountryCode,
                address.ZipCode,
                address.RegionCode,
                address.District,
                address.City,
                address.Locality,
                address.Street,
                address.House,
                address.Building,
                address.Apartment
            });
        }

        /// <summary>
        /// Заполняет экземпляр <see cref="IRussianAddressType"/> данными из строки,
        /// содержащей 10 полей, разделенных запятыми.
        /// </summary>
        public static void FillInstanceFromString(IRussianAddressType instance, string address)
        {
            // Null or empty input leaves the instance unchanged.
            if (string.IsNullOrEmpty(address)) return;
            string[] fields = address.Split(',');
            // Any other field count, including one caused by a comma inside a value, is ignored
            // without error. Field 0, the country code, is never written back.
            if (fields.Length != 10) return;

            instance.ZipCode = fields[1];
            instance.RegionCode = fields[2];
            instance.District = fields[3];
            instance.City = fields[4];
            instance.Locality = fields[5];
            instance.Street = fields[6];
            instance.House = fields[7];
            instance.Building = fields[8];
            instance.Apartment = fields[9];
        }
    }
}
