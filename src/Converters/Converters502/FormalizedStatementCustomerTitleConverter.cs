/*
 * Converts the customer title of a 5.02 act of performed work between the public SDK model and the
 * transport object, and also flattens the public model into a list of named additional parameters.
 * The three public static methods are independent entry points that share no state. Each builds
 * new objects from its argument. Reading a transport object keeps only the exchange participant
 * identifiers, the signer and the file identifier. Building a transport object assembles the act,
 * acceptance, warrant, signer and participant sections through private helpers. Most helpers
 * return null when their source holds no public values, so that section is left out.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;
using RalleTro.TTC.DocFlow.BE.DocumentAction;

// ReSharper disable ArrangeThisQualifier

namespace Jalmevo.Client.Api.Converters.Converters502
{
    /// <summary>
    /// Конвертер для преобразования объекта представляющего отчет о выполнении кодтрагента (Титул покупателя) 5.02
    /// </summary>
    internal class FormalizedStatementCustomerTitleConverter
    {
        /// <summary>
        /// Преобразует данные документа в передаваемые доп. параметры документы
        /// </summary>
        public static IEnumerable<AdditionalParameter> ConvertToAdditionalParameters(FormalizedStatementCustomerTitleDocument document)
        {
            // Entries are appended in call order, so the position of each name in the returned
            // list follows the sequence below.
            var namesValuesArray = new List<AdditionalParameter>();
            // Every value goes through AddIfNotNull, so whether a null value still yields an entry
            // is decided by that helper; dates are first turned into short date strings.
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДатаПодписиАктаЗаказчиком", ConverterUtils.GetShortDateString(document.Date));
            // The nested chains are read without null checks, so OfficialPerson, its FullName,
            // Warrant, Warrantor and WarrantRecipient must all be non-null or this method throws
            // NullReferenceException.
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ПринялФамилия", document.OfficialPerson.FullName.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ПринялИмя", document.OfficialPerson.FullName.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ПринялОтчество", document.OfficialPerson.FullName.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ПринялДолжность", document.OfficialPerson.Position);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьНомер", document.Warrant.Number);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьДата", ConverterUtils.GetShortDateString(document.Warrant.Date));
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "НаименованиеОрганизацииВыдавшейДоверенность", document.Warrant.Warrantor.Organization);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКемИмя", document.Warrant.Warrantor.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКемФамилия", document.Warrant.Warrantor.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКемОтчество", document.Warrant.Warrantor.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКемДолжность", document.Warrant.Warrantor.Position);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКемДополнительныеСведения", document.Warrant.Warrantor.Information);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКомуИмя", document.Warrant.WarrantRecipient.FirstName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКомуФамилия", document.Warrant.WarrantRecipient.LastName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКомуОтчество", document.Warrant.WarrantRecipient.MiddleName);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКомуДолжность", document.Warrant.WarrantRecipient.Position);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "ДоверенностьВыданаКомуДополнительныеСведения", document.Warrant.WarrantRecipient.Information);
            AdditionalDataConverterUtils.AddIfNotNull(namesValuesArray, "Претензии", document.Claims);
            // Added directly rather than through the helper, so every result ends with this marker
            // entry whose value is "1".
            namesValuesArray.Add(new AdditionalParameter { Name = "BySdk", Value = "1" });
            return namesValuesArray;
        }

        /// <summary>
        /// Конвертирует транспортный объект в публичный объект
        /// </summary>
        /// <param name="document">транспортный объект</param>
        /// <returns>публичный объект</returns>
        public static FormalizedStatementCustomerTitleDocument Convert(FormalizedStatementCustomerTitle document)
        {
            // Both the transport object and its Dokument part are required; either being null
            // throws ArgumentException before anything is built.
            if (document == null || document.Dokument == null)
            {
                throw new ArgumentException("Невозможно получить данные о товарной накладной ТОРГ-12 (Титул покупателя)");
            }
            // The assignments below write into result.Sender, result.Recipient and result.Signer,
            // so they rely on the constructor having created those objects.
            var result = new FormalizedStatementCustomerTitleDocument();

            // The participant section is optional; without it the sender and recipient identifiers
            // keep whatever the constructor set.
            if (document.SvUchDokObor != null)
            {
                result.Sender.Identifier = document.SvUchDokObor.IdOtpr;
                result.Recipient.Identifier = document.SvUchDokObor.IdPok;
            }
           
            if (document.Dokument.Podpisant != null)
            {
                // Podpisant.Item is typed as object, so the concrete signer kind is found by
                // trying each type with a cast.
                var signerIndividual = document.Dokument.Podpisant.Item as FailDokumentPodpisantIP;
                if (signerIndividual != null)
                {
                    // Clearing the other signer kind leaves at most one of IndividualEntrepreneur
                    // and JuristicPerson set on the result.
                    result.Signer.JuristicPerson = null;
                    result.Signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner
                    {
                        Inn = signerIndividual.INNFL,
                        LastName = signerIndividual.FIO.Familiya,
                        FirstName = signerIndividual.FIO.Imya,
                        MiddleName = signerIndividual.FIO.Otchestvo,
                        RegistrationRequisites = signerIndividual.SvGosRegIP,
                    };
                }

                // If Item is neither of the two types, Signer stays exactly as the constructor
                // created it.
                var signerJuristic = document.Dokument.Podpisant.Item as FailDokumentPodpisantuL;
                if (signerJuristic != null)
                {
                    result.Signer.IndividualEntrepreneur = null;
                    result.Signer.JuristicPerson = new JuristicPersonSigner
                    {
                        Inn = signerJuristic.INNuL,
                        LastName = signerJuristic.FIO.Familiya,
                        FirstName = signerJuristic.FIO.Imya,
                        MiddleName = signerJuristic.FIO.Otchestvo,
                        JobTitle = signerJuristic.Doljn,
                    };
                }
            }
            // Copied whether or not the other sections were present.
            result.DocumentFileIdentifier = document.IdFail;
            return result;
        }

        /// <summary>
        /// Конвертирует публичный объект в транспортный
        /// </summary>
        /// <param name="document">публичный объект</param>
        /// <returns>транспортный объект</returns>
        public static FormalizedStatementCustomerTitle Convert(FormalizedStatementCustomerTitleDocument document)
        {
            // The act reference is taken from VendorTitle, which must be non-null. Its single
            // DocumentDateTime value is split into separate date and time strings.
            var svAktv = new FailDokumentSvAktI
            {
                NaimPervDok = FailDokumentSvAktINaimPervDok.Aktovipolneniirabotokazaniiuslug,
                IdAktI = new FailDokumentSvAktIIdAktI
                {
                    DataDokAktI = ConverterUtils.GetShortDateString(document.VendorTitle.DocumentDateTime),
                    VremDokAktI = ConverterUtils.GetShortTimeString(document.VendorTitle.DocumentDateTime),
                    IdFailAktI = document.VendorTitle.DocumentFileIdentifier
                },
                SvAktI = new FailDokumentSvAktISvAktI
                {
                    DataAkt = ConverterUtils.GetShortDateString(document.VendorTitle.Date),
                    NomAkt = document.VendorTitle.Number
                },
                InfPol = GetInfPol(document),
                Prinyal = new FailDokumentSvAktIPrinyal
                {
                    DataZakaz = ConverterUtils.GetShortDateString(document.Date),
                    Pretenz = document.Claims,
                    DoverenZakaz = GetDoverenZakaz(document.Warrant),
                    PodpisZakaz = GetPodpisZakaz(document)
                }
            };
            // Item may end up null when there is no signer or both signer kinds are empty.
            var podpisant = new FailDokumentPodpisant
            {
                Item = GetSignerForDocument(document.Signer)
            };

            // The title's own date and time both come from document.DocumentDateTime.
            var dokument = new FailDokument
            {
                KND = FailDokumentKND.Item1175007,
                DataDok = ConverterUtils.GetShortDateString(document.DocumentDateTime),
                VremDok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
                SvAktI = svAktv,
                Podpisant = podpisant
            };

            // The customer is written as the sender and the vendor as the recipient. Operator must
            // be non-null because its fields are read directly.
            var failSvUchDokOborReq = new FailSvUchDokObor
            {
                IdOtpr = document.Customer.Identifier,
                IdPok = document.Vendor.Identifier,
                SvOEDOtprSf = new FailSvUchDokOborSvOEDOtpr
                {
                    INNuL = document.Operator.Inn,
                    IdEDOSf = document.Operator.Identifier,
                    NaimOrg = document.Operator.Name
                }
            };
            // The GUID is rendered in "D" format (hyphenated hex) and uppercased. It is generated
            // on every call, even when an identifier is already supplied and this value goes
            // unused.
            var generatedIdTitleOfOfficial = Guid.NewGuid().ToString("D").ToUpper();
            // A blank or whitespace-only identifier triggers generation. For example, Customer
            // "A1" and Vendor "B2" give DP_ZAKTPRM_A1_B2_ followed by the local date as yyyyMMdd,
            // an underscore and the GUID.
            var fileIdentifier = string.IsNullOrWhiteSpace(document.DocumentFileIdentifier) ?
                $"DP_ZAKTPRM_{document.Customer.Identifier}_{document.Vendor.Identifier}_{DateTime.Now.ToString("yyyyMMdd")}_{generatedIdTitleOfOfficial}"
                : document.DocumentFileIdentifier;
            var result = new FormalizedStatementCustomerTitle
            {
                VersForm = FailVersForm.Item501,
                VersProg = GetProgramVersion(document),
                IdFail = fileIdentifier,
                Dokument = dokument,
                SvUchDokObor = failSvUchDokOborReq
            };

            return result;
        }

        /// <summary>
        /// Returns the transport signer object that becomes Podpisant.Item, or null.
        /// </summary>
        private static object GetSignerForDocument(Signer signer)
        {
            if (signer == null)
            {
                return null;
            }

            // The juristic person is checked first, so when both kinds carry values the individual
            // entrepreneur is ignored.
            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new FailDokumentPodpisantuL
                {
                    INNuL = signer.JuristicPerson.Inn,
                    FIO = new FIOTip
                    {
                        Imya = signer.JuristicPerson.FirstName,
                        Familiya = signer.JuristicPerson.LastName,
                        Otchestvo = signer.JuristicPerson.MiddleName
                    },
                    Doljn = signer.JuristicPerson.JobTitle
                };
            }
            if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
            {
                return new FailDokumentPodpisantIP
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    FIO = new FIOTip
                    {
                        Imya = signer.IndividualEntrepreneur.FirstName,
                        Familiya = signer.IndividualEntrepreneur.LastName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName
                    },
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites
                };
            }

            // Reached when both signer kinds report empty public properties.
            return null;
        }

        /// <summary>
        /// A supplied version wins; null, empty or whitespace falls back to the SDK product
        /// version.
        /// </summary>
        private static string GetProgramVersion(FormalizedStatementCustomerTitleDocument document)
        {
            if (!string.IsNullOrWhiteSpace(document.ProgramVersion))
            {
                return document.ProgramVersion;
            }

            return JalmevoSdkProduct.GetProductVerstionForSdk();
        }

        /// <summary>
        /// Returns null when AdditionalInformation is missing or empty, which leaves the
        /// information section out of the act.
        /// </summary>
        private static FailDokumentSvAktIInfPol GetInfPol(FormalizedStatementCustomerTitleDocument document)
        {
            if (document.AdditionalInformation == null || document.AdditionalInformation.ArePublicPropertiesEmpty())
            {
                return null;
            }
            return new FailDokumentSvAktIInfPol
            {
                IdFailInfPol = document.AdditionalInformation.FileIdentifier,
                TekstInf = document.AdditionalInformation.Text
            };
        }

        /// <summary>
        /// An empty warrant yields null, so no warrant section is written; otherwise its date is
        /// formatted and the issuer and recipient are built by their own helpers, each of which may
        /// return null.
        /// </summary>
        private static DoverennostTip GetDoverenZakaz(Warrant warrant)
        {
            if (warrant.ArePublicPropertiesEmpty())
            {
                return null;
            }
           
            return new DoverennostTip
            {
                DataDoveren = ConverterUtils.GetShortDateString(warrant.Date),
                NomDoveren = warrant.Number,
                VidanaKem = GetVidanaKem(warrant.Warrantor),
                VidanaKomu = GetVidanaKomu(warrant.WarrantRecipient)
            };
        }

        /// <summary>
        /// Returns null for a missing or empty issuer. Otherwise position, extra information and
        /// organization are copied as they are.
        /// </summary>
        private static DoverennostTipVidanaKem GetVidanaKem(Warrantor warrantor)
        {
            if (warrantor == null || warrantor.ArePublicPropertiesEmpty())
            {
                return null;
            }
            var vidanaZakaz = new DoverennostTipVidanaKem
            {
                DoljnKem = warrantor.Position,
                DopSvedKem = warrantor.Information,
                NaimOrgKem = warrantor.Organization
            };

            // The name block is added only when at least one part is non-empty. IsNullOrEmpty is
            // used, so a whitespace-only part still counts. For example, an issuer with only
            // Organization set gets no FIO at all.
            if (!string.IsNullOrEmpty(warrantor.FirstName) ||
                !string.IsNullOrEmpty(warrantor.LastName) ||
                !string.IsNullOrEmpty(warrantor.MiddleName))
            {
                vidanaZakaz.FIO = new FIOTip
                {
                    Familiya = warrantor.LastName,
                    Imya = warrantor.FirstName,
                    Otchestvo = warrantor.MiddleName
                };
            }

            return vidanaZakaz;
        }

        private static DoverennostTipVidanaKomu GetVidanaKomu(WarrantRecipient warrantRecipient)
        {
            if (warrantRecipient == null || warrantRecipient.ArePublicPropertiesEmpty())
            {
                return null;
            }

            // Unlike the issuer, the recipient always receives a FIO block once it is non-empty,
            // even if all three name parts are null.
            return new DoverennostTipVidanaKomu
            {
                FIO = new FIOTip
                {
                    Familiya = warrantRecipient.LastName,
                    Imya = warrantRecipient.FirstName,
                    Otchestvo = warrantRecipient.MiddleName
                },
                Doljn = warrantRecipient.Position,
                DopSvedKomu = warrantRecipient.Information
            };
        }

        /// <summary>
        /// Builds the accepting official for the acceptance section. It returns null when
        /// OfficialPerson has no public values.
        /// </summary>
        private static DoljLicoTip GetPodpisZakaz(FormalizedStatementCustomerTitleDocument document)
        {
            if (document.OfficialPerson.ArePublicPropertiesEmpty())
            {
                return null;
            }

            // Position is copied whenever the official exists, even without a name.
            var signerOrder = new DoljLicoTip
            {
                Doljnost = document.OfficialPerson.Position
            };

            // FIO is attached only when FullName exists and has at least one public value, so a
            // position-only official produces no name block.
            if (document.OfficialPerson.FullName != null && !document.OfficialPerson.FullName.ArePublicPropertiesEmpty())
            {
                signerOrder.FIO = new FIOTip
                {
                    Familiya = document.OfficialPerson.FullName.LastName,
                    Imya = document.OfficialPerson.FullName.FirstName,
                    Otchestvo = document.OfficialPerson.FullName.MiddleName,
                };
            }
            return signerOrder;
        }
    }
}
