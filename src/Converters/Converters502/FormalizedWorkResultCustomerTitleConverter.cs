/*
 * Converts a customer-title document for a formalized work-result act between the SDK model and
 * its XML-serialized object tree, in both directions. The Convert overload that takes rawXml fills
 * an existing document from parsed XML, and the overload that takes only the document builds a new
 * XML tree from it. Helper methods handle signers, acceptance information and additional text
 * rows, and each helper has a mirror used by the other direction. The enum mappings for signer
 * status and area of authority are exact inverses of each other, and both directions throw
 * InvalidOperationException on values outside the known set. ConvertToAdditionalParameters returns
 * the same fixed parameter list for any input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.Document.FormalizedWorkResultCustomerTitle;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;
using DocumentAction = RalleTro.TTC.DocFlow.BE.DocumentAction;

namespace Jalmevo.Client.Api.Converters.Converters502
{
    internal class FormalizedWorkResultCustomerTitleConverter
    {
        /// <summary>
        /// The document argument is never read: each call returns a new list holding one parameter,
        /// BySdk with value "1".
        /// </summary>
        public static IEnumerable<DocumentAction.AdditionalParameter> ConvertToAdditionalParameters(
            FormalizedWorkResultCustomerTitleDocument document)
        {
            return new List<DocumentAction.AdditionalParameter>
            {
                new DocumentAction.AdditionalParameter {Name = "BySdk", Value = "1"}
            };
        }

        /// <summary>
        /// Fills the caller's document in place, so document.Sender, Recipient, VendorTitle and
        /// Operator must already be non-null. Only rawXml and Dokument are checked up front.
        /// IdDokPRUIsp, SodFHZh3 and RezPrinjal are also dereferenced, so they must be present in
        /// the input.
        /// </summary>
        public static void Convert(FormalizedWorkResultCustomerTitleDocument document, FormalizedWorkResultCustomerTitle rawXml)
        {
            if (rawXml == null || rawXml.Dokument == null)
            {
                throw new ArgumentException("Невозможно получить данные об Акте выполненных работ (Титул покупателя)");
            }
            
            // SvUchDokObor is optional. When it is absent, the sender and recipient identifiers
            // keep whatever values the document already had.
            if (rawXml.SvUchDokObor != null)
            {
                document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
                document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
            }
            document.ProgramVersion = rawXml.VersProg;
            document.FormVersion = rawXml.VersForm;
            document.DocumentFileIdentifier = rawXml.IdFajl;
            document.VendorTitle.DocumentFileIdentifier = rawXml.Dokument.IdDokPRUIsp.IdFajlInfIsp;

            // This is the same optional block as above. When it is present, its SvOJeDOtpr part
            // must be non-null, because the operator fields are read from it directly.
            if (rawXml.SvUchDokObor != null)
            {
                document.Operator.Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO; 
                document.Operator.Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL; 
                document.Operator.Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg; 
            }
            document.WarrantDocument = rawXml.Dokument.OsnDoverOrgSost;
            document.Signers = FillSigners(rawXml.Dokument.Podpisant);
            document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
            // The XML stores date and time as two separate strings. They are joined with one space
            // before parsing, so a date D and a time T are parsed as "D T".
            document.DocumentDateTime = ConverterUtils.GetDateAndTimeFromString(
                rawXml.Dokument.DataInfZak + " " + rawXml.Dokument.VremInfZak);
            // The vendor file date is optional, and VendorTitle.Date is left unchanged when it is
            // empty. The time is appended only when it is present, so the parser receives either
            // the date alone or "date time".
            if (!String.IsNullOrEmpty(rawXml.Dokument.IdDokPRUIsp.DataFajlInfIsp))
            {
                var dataFileString = rawXml.Dokument.IdDokPRUIsp.DataFajlInfIsp;
                if (!String.IsNullOrEmpty(rawXml.Dokument.IdDokPRUIsp.VremFajlInfIsp))
                {
                    dataFileString = dataFileString + " " + rawXml.Dokument.IdDokPRUIsp.VremFajlInfIsp;
                }
                document.VendorTitle.Date = ConverterUtils.GetDateAndTimeFromString(dataFileString);
            }
            document.VendorTitleSignature = rawXml.Dokument.IdDokPRUIsp.JeP;
            // This field is parsed with GetDateFromString, which takes the date only, unlike the
            // date-and-time parse above. The writing side matches this by emitting only a short
            // date string for it.
            document.VendorTitle.DocumentDateTime =
                ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh3.DataDokPRUIsp);
            document.VendorTitle.Name = rawXml.Dokument.SodFHZh3.NaimDokOprIsp;
            document.VendorTitle.Number = rawXml.Dokument.SodFHZh3.NomDokPRUIsp;
            // FillInformationAbountWorkResultAcceptance reads the same rawXml tree and needs
            // SodFHZh3.RezPrinjal to be present.
            document.InformationAbountWorkResultAcceptance = FillInformationAbountWorkResultAcceptance(rawXml);
            // Takes the same source value, RezPrinjal.DataPriem, as the acceptance Date set on the
            // previous line, so both dates always match after reading.
            document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh3.RezPrinjal.DataPriem);
        }

        /// <summary>
        /// Builds the acceptance block from SodFHZh3. SvPolVeshhi is optional, and when it is
        /// absent DateOfThingReciption and ThingReciptionInformation keep their default values.
        /// </summary>
        private static InformationAbountWorkResultAcceptance FillInformationAbountWorkResultAcceptance(
            FormalizedWorkResultCustomerTitle rawXml)
        {
            var informationAbountWorkResultAcceptance = new InformationAbountWorkResultAcceptance
            {
                Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh3.RezPrinjal.DataPriem),
                TypeOfOperation = rawXml.Dokument.SodFHZh3.VidOperacii,
                ContentsOfOperation = rawXml.Dokument.SodFHZh3.RezPrinjal.SodOper,
                InformationField = FillInformationField(rawXml.Dokument.SodFHZh3.InfPolFHZh3)
            };
            if (rawXml.Dokument.SodFHZh3.SvPolVeshhi != null)
            {
                informationAbountWorkResultAcceptance.DateOfThingReciption =
                    ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh3.SvPolVeshhi.DataPol);
                informationAbountWorkResultAcceptance.ThingReciptionInformation = rawXml.Dokument.SodFHZh3.SvPolVeshhi.SvPol;
            }

            return informationAbountWorkResultAcceptance;
        }

        /// <summary>
        /// A missing InfPolFHZh3 gives an empty AdditionalInformationInvoice rather than null, so
        /// InformationField is always set after reading. On writing, FillInfPolFhZh3 emits no
        /// element when ArePublicPropertiesEmpty reports the object as empty.
        /// </summary>
        private static AdditionalInformationInvoice FillInformationField(FajlDokumentSodFHZh3InfPolFHZh3 additionalInformation)
        {
            if (additionalInformation == null)
            {
                return new AdditionalInformationInvoice();
            }
            var additionalInformationRows = AdditionalInformationRows(additionalInformation.TekstInf);

            return new AdditionalInformationInvoice
            {
                FileIdentifier = additionalInformation.IdFajlInfPol,
                TextInf = additionalInformationRows
            };
        }

        /// <summary>
        /// Returns an empty list, never null, for a null or zero-length array. Otherwise each
        /// TekstInf entry becomes one Identif/Znachen row, in the same order.
        /// </summary>
        private static List<AdditionalInformationRow> AdditionalInformationRows(
            FajlDokumentSodFHZh3InfPolFHZh3TekstInf[] tekstInf)
        {
            var additionalInformationRows = new List<AdditionalInformationRow>();
            if (tekstInf != null && tekstInf.Any())
            {
                additionalInformationRows = tekstInf.Select(a => new AdditionalInformationRow
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
            }

            return additionalInformationRows;
        }

        /// <summary>
        /// Produces one SignerWithRights per Podpisant entry, so signers must be non-null because
        /// Enumerable.Select throws on a null source. The same Item is passed to both signer
        /// builders, and each returns null unless Item is its own type. As a result, at most one of
        /// IndividualEntrepreneur and JuristicPerson is set.
        /// </summary>
        private static List<SignerWithRights> FillSigners(IEnumerable<FajlDokumentPodpisant> signers)
        {
            return signers.Select(a => new SignerWithRights
            {
                SignerPersonStatus = FillFajlDokumentPodpisantStatus(a.Status),
                AreaOfAuthority = FillFajlDokumentPodpisantOblPoln(a.OblPoln),
                ReasonTheAuthority = a.OsnPoln,
                ReasonTheAuthorityOfOrganization = a.OsnPolnOrg,
                IndividualEntrepreneur = FillIndividualEntrepreneur(a.Item),
                JuristicPerson = FillJuristicPerson(a.Item)
            }).ToList();
        }

        /// <summary>
        /// Returns null unless item is a FajlDokumentPodpisantJuL. When it is, its FIO must be
        /// non-null because the name parts are read from it.
        /// </summary>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            var juristicPerson = item as FajlDokumentPodpisantJuL;
            if (juristicPerson == null)
            {
                return null;
            }

            return new JuristicPersonSigner
            {
                Inn = juristicPerson.INNJuL,
                OrganizationName = juristicPerson.NaimOrg,
                OtherInformation = juristicPerson.InyeSved,
                FirstName = juristicPerson.FIO.Imja,
                LastName = juristicPerson.FIO.Familija,
                MiddleName = juristicPerson.FIO.Otchestvo,
                JobTitle = juristicPerson.Dolzhn
            };
        }

        /// <summary>
        /// Returns null unless item is an SvIPTip. INNFL maps to Inn and SvGosRegIP maps to
        /// RegistrationRequisites, and FIO must be non-null.
        /// </summary>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            var ie = item as SvIPTip;
            if (ie == null)
            {
                return null;
            }

            return new IndividualEntrepreneurSigner
            {
                FirstName = ie.FIO.Imja,
                Inn = ie.INNFL,
                LastName = ie.FIO.Familija,
                MiddleName = ie.FIO.Otchestvo,
                OtherInformation = ie.InyeSved,
                RegistrationRequisites = ie.SvGosRegIP
            };
        }

        /// <summary>
        /// Maps Item1, Item2 and Item3 to the three authority areas. FillAreaOfAuthority is the
        /// exact inverse, so a value survives a read followed by a write. Any other value throws
        /// and includes the value in the message.
        /// </summary>
        private static AreaOfAuthorityType FillFajlDokumentPodpisantOblPoln(FajlDokumentPodpisantOblPoln oblPoln)
        {
            switch (oblPoln)
            {
                case FajlDokumentPodpisantOblPoln.Item1:
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                case FajlDokumentPodpisantOblPoln.Item2:
                    return AreaOfAuthorityType
                        .PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                case FajlDokumentPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip oblPoln: " + oblPoln);
            }
        }

        /// <summary>
        /// Maps the four XML status values Item1 to Item4 to their model counterparts.
        /// FillSignerPersonStatus is the exact inverse.
        /// </summary>
        private static SignerPersonStatusType FillFajlDokumentPodpisantStatus(FajlDokumentPodpisantStatus status)
        {
            switch (status)
            {
                case FajlDokumentPodpisantStatus.Item1:
                    return SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods;
                case FajlDokumentPodpisantStatus.Item2:
                    return SignerPersonStatusType.EmployeeOfTheOrganization;
                case FajlDokumentPodpisantStatus.Item3:
                    return SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization;
                case FajlDokumentPodpisantStatus.Item4:
                    return SignerPersonStatusType.AuthorizedIndividual;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip status: " + status);
            }
        }

        /// <summary>
        /// Builds a new XML tree and always sets KND to Item1175013. SvUchDokObor and SvOJeDOtpr
        /// are always emitted, even though reading treats them as optional. DocumentDateTime and
        /// VendorTitle.Date are each split into a short date string and a short time string, which
        /// is the reverse of the join done when reading.
        /// </summary>
        public static FormalizedWorkResultCustomerTitle Convert(FormalizedWorkResultCustomerTitleDocument document)
        {
            return new FormalizedWorkResultCustomerTitle
            {
                VersForm = document.FormVersion,
                VersProg = document.ProgramVersion,
                Dokument = new FajlDokument
                {
                    OsnDoverOrgSost = document.WarrantDocument,
                    KND = FajlDokumentKND.Item1175013,
                    Podpisant = FillPodpisant(document.Signers),
                    NaimJekonSubSost = document.EconomicSubjectName,
                    DataInfZak = ConverterUtils.GetShortDateString(document.DocumentDateTime),
                    VremInfZak = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
                    IdDokPRUIsp = new FajlDokumentIdDokPRUIsp
                    {
                        DataFajlInfIsp = ConverterUtils.GetShortDateString(document.VendorTitle.Date), 
                        VremFajlInfIsp = ConverterUtils.GetShortTimeString(document.VendorTitle.Date),
                        IdFajlInfIsp = document.VendorTitle.DocumentFileIdentifier,
                        JeP = document.VendorTitleSignature
                    },
                    SodFHZh3 = FillSodFhZh3(document)
                },
                SvUchDokObor = new FajlSvUchDokObor
                {
                    IdOtpr = document.Sender.Identifier,
                    IdPol = document.Recipient.Identifier,
                    SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
                    {
                        INNJuL = document.Operator.Inn,
                        IdJeDO = document.Operator.Identifier, 
                        NaimOrg = document.Operator.Name
                    }
                },
                IdFajl = document.DocumentFileIdentifier
            };
        }

        /// <summary>
        /// Requires document.InformationAbountWorkResultAcceptance to be non-null.
        /// VendorTitle.DocumentDateTime is written as a date only, which matches the date-only
        /// parse on the reading side.
        /// </summary>
        private static FajlDokumentSodFHZh3 FillSodFhZh3(FormalizedWorkResultCustomerTitleDocument document)
        {
            return new FajlDokumentSodFHZh3
            {
                DataDokPRUIsp = ConverterUtils.GetShortDateString(document.VendorTitle.DocumentDateTime),
                NomDokPRUIsp = document.VendorTitle.Number,
                NaimDokOprIsp = document.VendorTitle.Name,
                RezPrinjal = new FajlDokumentSodFHZh3RezPrinjal
                {
                    SodOper = document.InformationAbountWorkResultAcceptance.ContentsOfOperation,
                    DataPriem = ConverterUtils.GetShortDateString(document.InformationAbountWorkResultAcceptance.Date)
                },
                VidOperacii = document.InformationAbountWorkResultAcceptance.TypeOfOperation,
                InfPolFHZh3 = FillInfPolFhZh3(document.InformationAbountWorkResultAcceptance.InformationField),
                SvPolVeshhi = FillSvPolVeshhi(document)
            };
        }

        /// <summary>
        /// Returns null only when both the reception date has no value and the reception text is
        /// empty. If either one is set, the element is emitted. For example, a date with empty text
        /// still produces SvPolVeshhi with an empty SvPol.
        /// </summary>
        private static FajlDokumentSodFHZh3SvPolVeshhi FillSvPolVeshhi(
            FormalizedWorkResultCustomerTitleDocument document)
        {
            if (!document.InformationAbountWorkResultAcceptance.DateOfThingReciption.HasValue
                && String.IsNullOrEmpty(document.InformationAbountWorkResultAcceptance.ThingReciptionInformation))
            {
                return null;
            }

            return new FajlDokumentSodFHZh3SvPolVeshhi
            {
                DataPol = ConverterUtils.GetShortDateString(document.InformationAbountWorkResultAcceptance.DateOfThingReciption), 
                SvPol = document.InformationAbountWorkResultAcceptance.ThingReciptionInformation
            };
        }

        /// <summary>
        /// An additional-information object that ArePublicPropertiesEmpty reports as empty produces
        /// no InfPolFHZh3 element. This mirrors FillInformationField, which turns a missing element
        /// into an empty object.
        /// </summary>
        private static FajlDokumentSodFHZh3InfPolFHZh3 FillInfPolFhZh3(
            AdditionalInformationInvoice additionalInformation)
        {
            if (additionalInformation.ArePublicPropertiesEmpty())
            {
                return null;
            }

            var textInf = FillTekstInfTip(additionalInformation);

            return new FajlDokumentSodFHZh3InfPolFHZh3
            {
                IdFajlInfPol = additionalInformation.FileIdentifier,
                TekstInf = textInf.ToArray()
            };
        }

        /// <summary>
        /// Returns an empty list when TextInf is null or empty. TekstInf therefore becomes an empty
        /// array rather than null whenever the parent element is emitted.
        /// </summary>
        private static List<FajlDokumentSodFHZh3InfPolFHZh3TekstInf> FillTekstInfTip(
            AdditionalInformationInvoice additionalInformation)
        {
            var result = new List<FajlDokumentSodFHZh3InfPolFHZh3TekstInf>();
            if (additionalInformation.TextInf != null && additionalInformation.TextInf.Any())
            {
                result = additionalInformation.TextInf.Select(a => new FajlDokumentSodFHZh3InfPolFHZh3TekstInf
                {
                    Identif = a.Identif, 
                    Znachen = a.Znachen
                }).ToList();
            }

            return result;
        }

        /// <summary>
        /// Produces one Podpisant per signer, keeping their order. Item is chosen by
        /// FillFajlDokumentPodpisant, which throws when neither signer kind has any data.
        /// </summary>
        private static FajlDokumentPodpisant[] FillPodpisant(List<SignerWithRights> signers)
        {
            return signers.Select(a => new FajlDokumentPodpisant
            {
                OblPoln = FillAreaOfAuthority(a.AreaOfAuthority),
                OsnPoln = a.ReasonTheAuthority,
                OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
                Status = FillSignerPersonStatus(a.SignerPersonStatus),
                Item = FillFajlDokumentPodpisant(a)
            }).ToArray();
        }

        /// <summary>
        /// The individual entrepreneur is checked first. If both kinds carry data, only the SvIPTip
        /// is emitted and the juristic-person data is dropped. If neither carries data, the method
        /// throws.
        /// </summary>
        private static object FillFajlDokumentPodpisant(SignerWithRights signer)
        {
            if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
            {
                return new SvIPTip
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites,
                    FIO = new FIOTip
                    {
                        Imja = signer.IndividualEntrepreneur.FirstName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                        Familija = signer.IndividualEntrepreneur.LastName
                    }
                };
            }

            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new FajlDokumentPodpisantJuL
                {
                    Dolzhn = signer.JuristicPerson.JobTitle,
                    InyeSved = signer.JuristicPerson.OtherInformation,
                    NaimOrg = signer.JuristicPerson.OrganizationName,
                    INNJuL = signer.JuristicPerson.Inn,
                    FIO = new FIOTip
                    {
                        Imja = signer.JuristicPerson.FirstName,
                        Otchestvo = signer.JuristicPerson.MiddleName,
                        Familija = signer.JuristicPerson.LastName
                    }
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip podpisanta");
        }

        /// <summary>
        /// Exact inverse of FillFajlDokumentPodpisantOblPoln. Any area outside the three mapped
        /// values throws.
        /// </summary>
        private static FajlDokumentPodpisantOblPoln FillAreaOfAuthority(AreaOfAuthorityType areaOfAuthority)
        {
            switch (areaOfAuthority)
            {
                case AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction:
                    return FajlDokumentPodpisantOblPoln.Item1;
                case AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing:
                    return FajlDokumentPodpisantOblPoln.Item2;
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened:
                    return FajlDokumentPodpisantOblPoln.Item3;
                default:
                    throw new InvalidOperationException(
                        "Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
            }
        }

        /// <summary>
        /// Exact inverse of FillFajlDokumentPodpisantStatus. Any status outside the four mapped
        /// values throws and includes the value in the message.
        /// </summary>
        private static FajlDokumentPodpisantStatus FillSignerPersonStatus(SignerPersonStatusType signerPersonStatus)
        {
            switch (signerPersonStatus)
            {
                case SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods:
                    return FajlDokumentPodpisantStatus.Item1;
                case SignerPersonStatusType.EmployeeOfTheOrganization:
                    return FajlDokumentPodpisantStatus.Item2;
                case SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization:
                    return FajlDokumentPodpisantStatus.Item3;
                case SignerPersonStatusType.AuthorizedIndividual:
                    return FajlDokumentPodpisantStatus.Item4;
                default:
                    throw new InvalidOperationException(
                        "Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
            }
        }
    }
}
