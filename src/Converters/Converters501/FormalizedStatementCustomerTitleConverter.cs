/*
 * Handles the customer's title of the act in two separate ways. Convert reads the deserialized
 * title into a FormalizedStatementCustomerTitleDocument, taking participant identifiers, the file
 * identifier and the signer. ConvertToAdditionalParameters flattens such a document into a list of
 * named parameters. The two static methods don't call each other and share no state.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle_5_01;
using Jalmevo.Client.Api.Entity;
using RalleTro.TTC.DocFlow.BE.DocumentAction;

using IndividualEntrepreneurSigner = Jalmevo.Client.Api.Entity.IndividualEntrepreneurSigner;
using JuristicPersonSigner = Jalmevo.Client.Api.Entity.JuristicPersonSigner;

namespace Jalmevo.Client.Api.Converters.Converters501
{
    class FormalizedStatementCustomerTitleConverter
    {
        /// <summary>
        /// Produces one parameter per field under fixed Russian keys, in the order of the calls,
        /// each passed through AdditionalDataConverterUtils.AddIfNotNull. Dates are formatted with
        /// ConverterUtils.GetShortDateString. OfficialPerson.FullName, Warrant, Warrant.Warrantor
        /// and Warrant.WarrantRecipient are dereferenced directly, so all of them must be non-null.
        /// </summary>
        public static IEnumerable<AdditionalParameter> ConvertToAdditionalParameters(FormalizedStatementCustomerTitleDocument document)
        {
            var additionalParameters = new List<AdditionalParameter>();
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДатаПодписиАктаЗаказчиком", ConverterUtils.GetShortDateString(document.Date));
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ПринялФамилия", document.OfficialPerson.FullName.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ПринялИмя", document.OfficialPerson.FullName.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ПринялОтчество", document.OfficialPerson.FullName.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ПринялДолжность", document.OfficialPerson.Position);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьНомер", document.Warrant.Number );
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьДата", ConverterUtils.GetShortDateString(document.Warrant.Date));
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "НаименованиеОрганизацииВыдавшейДоверенность", document.Warrant.Warrantor.Organization);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемИмя", document.Warrant.Warrantor.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемФамилия", document.Warrant.Warrantor.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемОтчество", document.Warrant.Warrantor.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемДолжность", document.Warrant.Warrantor.Position);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКемДополнительныеСведения", document.Warrant.Warrantor.Information);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуИмя", document.Warrant.WarrantRecipient.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуФамилия", document.Warrant.WarrantRecipient.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуОтчество", document.Warrant.WarrantRecipient.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуДолжность", document.Warrant.WarrantRecipient.Position);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "ДоверенностьВыданаКомуДополнительныеСведения", document.Warrant.WarrantRecipient.Information);
            AdditionalDataConverterUtils.AddIfNotNull(additionalParameters, "Претензии", document.Claims);

            // BySdk with the value "1" is appended unconditionally as the last entry, after all
            // conditional ones.
            additionalParameters.Add(new AdditionalParameter
            {
                Name = "BySdk",
                Value = "1"
            });

            return additionalParameters;
        }

        /// <summary>
        /// Throws ArgumentException when the document or Dokument is null. Sender and recipient
        /// identifiers are set only when SvUchDokObor exists; the file identifier is copied in
        /// every case.
        /// </summary>
        public static FormalizedStatementCustomerTitleDocument Convert(Document.FormalizedStatementCustomerTitle_5_01.FormalizedStatementCustomerTitle document)
        {
            if (document == null || document.Dokument == null)
            {
                throw new ArgumentException("Невозможно получить данные о товарной накладной ТОРГ-12 (Титул покупателя)");
            }

            var result = new FormalizedStatementCustomerTitleDocument();
            if (document.SvUchDokObor != null)
            {
                result.Sender.Identifier = document.SvUchDokObor.IdOtpr;
                result.Recipient.Identifier = document.SvUchDokObor.IdPok;
            }
            result.DocumentFileIdentifier = document.IdFail;

            // With no Podpisant, the Signer stays as the new result built it. A recognised Item
            // type replaces one side with a new signer object and nulls the other side. An Item of
            // neither type changes nothing.
            if (document.Dokument.Podpisant != null) {
                if (document.Dokument.Podpisant.Item is Document.FormalizedStatementCustomerTitle_5_01.FailDokumentPodpisantIP) {
                    var ip = document.Dokument.Podpisant.Item as Document.FormalizedStatementCustomerTitle_5_01.FailDokumentPodpisantIP;
                    result.Signer.JuristicPerson = null;
                    result.Signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner {
                        Inn = ip.INNFL,
                        LastName = ip.FIO.Familiya,
                        FirstName = ip.FIO.Imya,
                        MiddleName = ip.FIO.Otchestvo, 
                        RegistrationRequisites = ip.SvGosRegIP
                    };
                }
                // Mirrors the individual case: IndividualEntrepreneur is cleared, the INN comes
                // from INNuL and the job title from Doljn.
                if (document.Dokument.Podpisant.Item is Document.FormalizedStatementCustomerTitle_5_01.FailDokumentPodpisantuL) {
                    var ul = document.Dokument.Podpisant.Item as Document.FormalizedStatementCustomerTitle_5_01.FailDokumentPodpisantuL;
                    result.Signer.IndividualEntrepreneur = null;
                    result.Signer.JuristicPerson = new JuristicPersonSigner {
                        Inn = ul.INNuL,
                        LastName = ul.FIO.Familiya, 
                        FirstName = ul.FIO.Imya, 
                        MiddleName = ul.FIO.Otchestvo, 
                        JobTitle = ul.Doljn
                    };
                }
            }
            return result;
        }
    }
}
