// How a caller uses the SDK: log in, send a signed UPD in a container, list the docflows and read the status
// of the one sent. Run against the server stand-in:
//   dotnet run --project stubs/Jalmevo.Server -- --urls http://127.0.0.1:5080
//   dotnet run --project examples/Jalmevo.Example -- http://127.0.0.1:5080/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.Client.Api;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115131;
using EconomicLifeParticipiantInfo = Jalmevo.Client.Api.Entity.Knd1115131.EconomicLifeParticipiantInfo;

namespace Jalmevo.Example
{
    public static class Program
    {
        private const string CertificateSubject = "CN=Jalmevo SDK example";

        public static void Main(string[] args)
        {
            var serviceUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            var certificate = FindOrMakeCertificate();
            Console.WriteLine($"Certificate: {certificate.Subject} {certificate.Thumbprint}");

            var api = new Factory().CreateApi(serviceUrl, false, "example-vendor", certificate.RawData, null);
            api.Login();
            Console.WriteLine($"Logged in, token {api.AuthToken}");

            var document = MakeUpd();
            document.AddCertificateForSign(certificate.Thumbprint);
            var container = new JalmevoContainer { SignMode = DocumentSignMode.UseSpecifiedCertificate };
            container.Documents.Add(document);
            api.Send(container);
            Console.WriteLine($"Sent UPD {document.Number} in docflow {document.DocFlowId}");

            Console.WriteLine("Docflows:");
            Console.WriteLine(api.GetDocflowsList());
            Console.WriteLine($"Status of {document.DocFlowId}: {api.GetStatus(document.DocFlowId)}");
        }

        /// <summary>
        /// The caller's certificate with its private key in the CurrentUser "My" store (an RSA one here, where
        /// the real crypto module uses GOST): the one made before, or a new self-signed one.
        /// </summary>
        private static X509Certificate2 FindOrMakeCertificate()
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                var found = store.Certificates.Cast<X509Certificate2>()
                    .FirstOrDefault(c => c.Subject == CertificateSubject && c.HasPrivateKey && c.NotAfter > DateTime.Now);
                if (found != null)
                    return found;

                using (var rsa = RSA.Create(2048))
                {
                    var request = new CertificateRequest(CertificateSubject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    using (var made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
                    {
                        var certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.PersistKeySet);
                        store.Add(certificate);
                        return certificate;
                    }
                }
            }
        }

        /// <summary>
        /// A UPD (universal transfer document, KND 1115131) with a seller, a buyer, a signer and two goods lines.
        /// </summary>
        private static UniversalInvoiceDocument MakeUpd()
        {
            var document = new UniversalInvoiceDocument
            {
                DocFlowId = Guid.NewGuid().ToString(),
                ExpInvoiceDocumentFunction = ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor,
                FileIdentifier = "ON_NSCHFDOPPR_" + Guid.NewGuid().ToString("N"),
                Number = "101",
                Date = DateTime.Today,
                CurrencyCode = "643",
                EconomicSubjectName = "ООО Ромашка",
                Sellers = new List<EconomicLifeParticipiantInfo> { new UlEconomicLifeParticipiantInfo { Name = "ООО Ромашка", Inn = "7701234567", Kpp = "770101001" } },
                Buyers = new List<EconomicLifeParticipiantInfo> { new UlEconomicLifeParticipiantInfo { Name = "ООО Василек", Inn = "7807654321", Kpp = "780701001" } },
                TotalAmountExcludingTaxes = 300m,
                TotalAmountIncludingTaxes = 360m,
                TotalTaxes = "60"
            };
            document.Signers.Add(new SignerWithRights
            {
                JuristicPerson = new JuristicPersonSigner { Inn = "7701234567", OrganizationName = "ООО Ромашка", JobTitle = "Директор", LastName = "Иванов", FirstName = "Иван" },
                IndividualEntrepreneur = null, // a signer is one of the two kinds: leave the other null
                AreaOfAuthority = AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices,
                SignerPersonStatus = SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods,
                ReasonTheAuthority = "Устав"
            });
            document.Products.Add(new Product { Name = "Стол", UnitCode = "796", Quantity = 2, UnitRate = 100m, TotalAmountExcludingTaxes = 200m, TaxRate = "20", TaxAmount = "40", TotalAmountIncludingTaxes = 240m, ExciseTaxAmount = "без акциза" });
            document.Products.Add(new Product { Name = "Стул", UnitCode = "796", Quantity = 1, UnitRate = 100m, TotalAmountExcludingTaxes = 100m, TaxRate = "20", TaxAmount = "20", TotalAmountIncludingTaxes = 120m, ExciseTaxAmount = "без акциза" });
            document.Sender.Identifier = "2AL-7701234567";
            document.Recipient.Identifier = "2AL-7807654321";
            return document;
        }
    }
}
