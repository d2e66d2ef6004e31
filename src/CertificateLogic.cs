/*
 * Looks up X.509 certificates in certificate stores. One method lists the current user's personal
 * certificates that are valid right now. Two SearchBy overloads return the first certificate in a
 * chosen store whose thumbprint, and optionally serial number, match when case and spaces are
 * ignored. Every search opens the store read-only, filters its certificates with a predicate,
 * closes the store and returns the matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Jalmevo.Client.Api
{
    public class CertificateLogic
    {
        public static List<X509Certificate2> GetAvailableCertificates()
        {
            // Both bounds are strict and use local time, so a certificate is listed only while
            // NotBefore < now < NotAfter.
            return SearchCertificates(StoreName.My, StoreLocation.CurrentUser,
                cert => cert.NotAfter > DateTime.Now && cert.NotBefore < DateTime.Now);
        }

        public static X509Certificate2 SearchBy(StoreName storeName, StoreLocation storeLocation, string thumbprint,
            string serialNumber)
        {
            if (thumbprint == null)
            {
                throw new ArgumentNullException(nameof(thumbprint));
            }

            if (serialNumber == null)
            {
                throw new ArgumentNullException(nameof(serialNumber));
            }

            //необходимо вырезать лишний символ пробела вначале для хеша
            //https://github.com/dotnet/corefx/issues/20096
            thumbprint = thumbprint.Replace(" ", string.Empty);
            //и в серийном номере с клиентской стороны, он есть почему-то даже у показываемого во всех интерфейсах.
            serialNumber = serialNumber.Replace(" ", string.Empty);
            // Both values must match the same certificate; for example, thumbprint "ab 12" becomes
            // "ab12" and still matches a stored "AB12".
            return SearchCertificate(storeName, storeLocation, storedCertificate =>
                string.Equals(storedCertificate.SerialNumber, serialNumber, StringComparison.InvariantCultureIgnoreCase)
                && string.Equals(storedCertificate.Thumbprint, thumbprint, StringComparison.InvariantCultureIgnoreCase));
        }

        public static X509Certificate2 SearchBy(StoreName storeName, StoreLocation storeLocation, string thumbprint)
        {
            if (thumbprint == null)
            {
                throw new ArgumentNullException(nameof(thumbprint));
            }

            //https://github.com/dotnet/corefx/issues/20096
            thumbprint = thumbprint.Replace(" ", string.Empty);
            // Returns null when no certificate in the store has this thumbprint.
            return SearchCertificate(storeName, storeLocation,
                storedCertificate => 
                    string.Equals(storedCertificate.Thumbprint, thumbprint, StringComparison.InvariantCultureIgnoreCase));
        }

        private static X509Certificate2 SearchCertificate(StoreName storeName, StoreLocation storeLocation,
            Func<X509Certificate2, bool> searchCriteria)
        {
            var store = new X509Store(storeName, storeLocation);
            // A CryptographicException from Open ends the search with null instead of propagating;
            // other exceptions still reach the caller.
            try
            {
                store.Open(OpenFlags.ReadOnly);
            }
            catch (CryptographicException)
            {
                // вне Windows хранилища LocalMachine, кроме Root и CA, нет: сертификата в нем нет
                return null;
            }

            // Takes the first match in store order, or null when none matches.
            var certificate = store.Certificates
                .Cast<X509Certificate2>()
                .FirstOrDefault(searchCriteria);

            store.Close();

            return certificate;
        }

        private static List<X509Certificate2> SearchCertificates(StoreName storeName, StoreLocation storeLocation,
            Func<X509Certificate2, bool> searchCriteria)
        {
            var store = new X509Store(storeName, storeLocation);
            // Unlike SearchCertificate, a failure to open the store propagates to the caller here.
            store.Open(OpenFlags.ReadOnly);

            var certificate = store.Certificates
                .Cast<X509Certificate2>()
                .Where(searchCriteria)
                .ToList();

            store.Close();

            return certificate;
        }
    }
}
