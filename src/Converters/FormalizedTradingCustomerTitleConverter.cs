/*
 * Copies a buyer-title trading document between the SDK model
 * (FormalizedTradingCustomerTitleDocument) and its raw serialization object graph
 * (FormalizedTradingCustomerTitle), in both directions. Convert(document, rawXml) writes parsed
 * values into nested objects the caller's document already holds. Convert(document) builds a new
 * raw graph from scratch. Each direction walks the same sections: exchange participants,
 * seller-title reference, signers, and acceptance details. Polymorphic Item fields are resolved by
 * runtime type in one direction and by type pattern in the other, and each enum mapping has a
 * mirrored inverse. Unrecognized variants end in InvalidOperationException, and optional sections
 * are left out when Extensions.ArePublicPropertiesEmpty reports no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentAction = RalleTro.TTC.DocFlow.BE.DocumentAction;
using Jalmevo.Client.Api.Document.FormalizedTradingCustomerTitle;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
    internal class FormalizedTradingCustomerTitleConverter
    {
        /// <summary>
        /// Builds a new one-element list every call, holding the fixed pair Name "BySdk", Value
        /// "1". The values do not depend on the contents of the document passed in.
        /// </summary>
        public static IEnumerable<DocumentAction.AdditionalParameter> ConvertToAdditionalParameters(
            FormalizedTradingCustomerTitleDocument document)
        {
            return new List<DocumentAction.AdditionalParameter>
            {
                new DocumentAction.AdditionalParameter
                {
                    Name = "BySdk", Value = "1"
                }
            };
        }

        /// <summary>
        /// Writes into the document passed in instead of creating one. Sender, Recipient, Operator
        /// and VendorTitle are assigned through, so the caller must supply them already
        /// constructed. Values taken from rawXml overwrite whatever the document held.
        /// </summary>
        public static void Convert(FormalizedTradingCustomerTitleDocument document, FormalizedTradingCustomerTitle rawXml)
        {
            // A missing root or missing Dokument is rejected with ArgumentException before any
            // field is touched, so a failed call leaves the document unchanged.
            if (rawXml == null || rawXml.Dokument == null)
            {
                throw new ArgumentException("Невозможно получить данные о товарной накладной ТОРГ-12 (Титул покупателя)");
            }

            // When the participants block is absent, the sender and recipient identifiers keep
            // their earlier values instead of being cleared.
            if (rawXml.SvUchDokObor != null)
            {
                document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
                document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
            }

            document.ProgramVersion = rawXml.VersProg;
            document.DocumentFileIdentifier = rawXml.IdFajl;
            // IdDokPTPr is dereferenced here with no check, so it must be present in the input.
            document.VendorTitle.DocumentFileIdentifier = rawXml.Dokument.IdDokPTPr.IdFajlInfPr;
            document.FormVersion = rawXml.VersForm;
            // This block assumes SvOJeDOtpr is present whenever SvUchDokObor is, because its
            // fields are read without a check.
            if (rawXml.SvUchDokObor != null)
            {
                document.Operator.Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO;
                document.Operator.Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL;
                document.Operator.Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg;
            }
            document.WarrantDocument = rawXml.Dokument.OsnDoverOrgSost;
            document.Signers = FillSigners(rawXml.Dokument.Podpisant);
            document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
            // The separate date and time strings are joined with one space and parsed as a single
            // value. If either part is empty, the combined string still goes to the parser.
            document.DocumentDateTime =
                ConverterUtils.GetDateAndTimeFromString(rawXml.Dokument.DataInfPok + " " +
                                                        rawXml.Dokument.VremInfPok);

            // The seller file date and time are each parsed only when their string is non-empty.
            // When a string is empty, VendorTitle.Date or VendorTitle.Time keeps its previous
            // value.
            if (!string.IsNullOrEmpty(rawXml.Dokument.IdDokPTPr.DataFajlInfPr))
            {
                document.VendorTitle.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.IdDokPTPr.DataFajlInfPr);
            }

            if (!string.IsNullOrEmpty(rawXml.Dokument.IdDokPTPr.VremFajlInfPr))
            {
                document.VendorTitle.Time = ConverterUtils.GetTimeFromString(rawXml.Dokument.IdDokPTPr.VremFajlInfPr);
            }

            document.VendorTitleSignature = rawXml.Dokument.IdDokPTPr.JeP;

            // SodFHZh4 and its GruzPoluchil child are read unconditionally, so both must exist in
            // the input.
            document.VendorTitle.DocumentDateTime =
                ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh4.DataDokPTPr);
            document.VendorTitle.Name = rawXml.Dokument.SodFHZh4.NaimDokOprPr;
            document.VendorTitle.Number = rawXml.Dokument.SodFHZh4.NomDokPTPr;
            document.InformationAboutAcceptance = new InformationAboutAcceptance
            {
                TypeOfOperation = rawXml.Dokument.SodFHZh4.VidOperacii,
                PersonWhoAccept = FillPersonWhoAccept(rawXml.Dokument.SodFHZh4.GruzPoluchil.SvLicPolGruz),
                InformationField = FillInformationField(rawXml.Dokument.SodFHZh4.InfPolFHZh4),
                ContentsOfOperation = rawXml.Dokument.SodFHZh4.GruzPoluchil.SodOper,
                Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh4.GruzPoluchil.DataPoluch)
            };
            // DataPoluch is parsed a second time here. document.Date therefore equals
            // InformationAboutAcceptance.Date after the call.
            document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SodFHZh4.GruzPoluchil.DataPoluch);
        }

        /// <summary>
        /// Returns null when there is no person block or its Item is null. Otherwise it dispatches
        /// on the runtime type of Item to one of the two overloads, and any other type throws.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoAccept(
            FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz svLicPer)
        {
            if (svLicPer == null || svLicPer.Item == null)
            {
                return null;
            }

            if (svLicPer.Item is FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico inLico)
            {
                return FillPersonWhoDelivery(inLico);
            }

            if (svLicPer.Item is FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok item)
            {
                return FillPersonWhoDelivery(item);
            }

            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// A buyer-organization employee becomes an EmployeeOfSellerOrganization. The four fields
        /// are copied one to one, and FIO must be non-null for FillInitials.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoDelivery(
            FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok item)
        {
            return new EmployeeOfSellerOrganization
            {
                PersonName = FillInitials(item.FIO),
                Position = item.Dolzhnost,
                OtherInformation = item.InyeSved,
                Authority = item.OsnPoln
            };
        }

        /// <summary>
        /// Builds a PersonName from the three name parts. The fio argument must not be null,
        /// because its members are read directly.
        /// </summary>
        private static PersonName FillInitials(FIOTip fio)
        {
            return new PersonName
            {
                FirstName = fio.Imja,
                LastName = fio.Familija,
                MiddleName = fio.Otchestvo
            };
        }

        /// <summary>
        /// The InLico block holds a second polymorphic Item. A representative of another
        /// organization becomes AgentOfOrganization, and an individual becomes
        /// EmployeeOfSellerOrganizationFl. A null or unrecognized Item throws.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoDelivery(
            FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico item)
        {
            if (item.Item is FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoPredOrgPol incLico)
            {
                return new AgentOfOrganization
                {
                    PersonName = FillInitials(incLico.FIO),
                    Position = incLico.Dolzhnost,
                    OtherInformation = incLico.InyeSved,
                    AuthorityOfDelivery = incLico.OsnDoverOrgPol,
                    OrganizationName = incLico.NaimOrgPol
                };
            }

            if (item.Item is FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoFL employee)
            {
                return new EmployeeOfSellerOrganizationFl
                {
                    PersonName = FillInitials(employee.FIO),
                    Authority = employee.OsnDoverFL
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip");
        }

        /// <summary>
        /// A missing block yields an empty AdditionalInformationInvoice rather than null, so
        /// InformationAboutAcceptance.InformationField is never null after reading.
        /// </summary>
        private static AdditionalInformationInvoice FillInformationField(
            FajlDokumentSodFHZh4InfPolFHZh4 additionalInformation)
        {
            if (additionalInformation == null)
            {
                return new AdditionalInformationInvoice();
            }

            var textInf = AdditionalInformationRows(additionalInformation.TekstInf);
            return new AdditionalInformationInvoice
            {
                FileIdentifier = additionalInformation.IdFajlInfPol,
                TextInf = textInf
            };
        }

        /// <summary>
        /// Always returns a list, empty when the array is null or empty. Callers can iterate it
        /// without a null check.
        /// </summary>
        private static List<AdditionalInformationRow> AdditionalInformationRows(
            FajlDokumentSodFHZh4InfPolFHZh4TekstInf[] tekstInf)
        {
            var rows = new List<AdditionalInformationRow>();
            if (tekstInf != null && tekstInf.Any())
            {
                rows = tekstInf.Select(a => new AdditionalInformationRow
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
            }

            return rows;
        }

        /// <summary>
        /// The signers array must be non-null, because LINQ Select throws ArgumentNullException on
        /// a null source. Each signer's Item goes to both Fill methods. Only the one matching its
        /// runtime type returns an object, and the other returns null.
        /// </summary>
        private static List<SignerWithRights> FillSigners(FajlDokumentPodpisant[] signers)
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
        /// Returns null unless Item is a legal-entity signer. FIO must be present, because its
        /// parts are read without a check.
        /// </summary>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            if (!(item is FajlDokumentPodpisantJuL juristicPerson))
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
        /// Returns null unless Item is SvIPTip. When it matches, FIO must be non-null.
        /// </summary>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            if (!(item is SvIPTip individualEntre))
            {
                return null;
            }

            return new IndividualEntrepreneurSigner
            {
                FirstName = individualEntre.FIO.Imja,
                Inn = individualEntre.INNFL,
                LastName = individualEntre.FIO.Familija,
                MiddleName = individualEntre.FIO.Otchestvo,
                OtherInformation = individualEntre.InyeSved,
                RegistrationRequisites = individualEntre.SvGosRegIP
            };
        }

        /// <summary>
        /// Maps the three raw codes in order: Item1 to transaction committer, Item2 to committer
        /// and processor, Item3 to processor only. Any other value throws. FillAreaOfAuthority is
        /// the inverse.
        /// </summary>
        private static AreaOfAuthorityType FillFajlDokumentPodpisantOblPoln(FajlDokumentPodpisantOblPoln oblPoln)
        {
            switch (oblPoln)
            {
                case FajlDokumentPodpisantOblPoln.Item1:
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                case FajlDokumentPodpisantOblPoln.Item2:
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                case FajlDokumentPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
            }

            throw new InvalidOperationException($"Neizvestnyj tip oblPoln: {oblPoln}");
        }

        /// <summary>
        /// Maps raw Item1 through Item4 to the four SignerPersonStatusType values in the same
        /// order, and throws for anything else. FillSignerPersonStatus reverses this mapping.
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
            }

            throw new InvalidOperationException($"Neizvestnyj tip status: {status}");
        }

        /// <summary>
        /// Always creates the participants block, so Sender, Recipient and Operator must be
        /// non-null. KND is fixed to Item1175011 whatever the document contains. Date and time
        /// fields are formatted back into separate strings, mirroring the split parse in the
        /// reading direction.
        /// </summary>
        public static FormalizedTradingCustomerTitle Convert(FormalizedTradingCustomerTitleDocument document)
        {
            return new FormalizedTradingCustomerTitle
            {
                IdFajl = document.DocumentFileIdentifier,
                VersProg = document.ProgramVersion,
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
                Dokument = new FajlDokument
                {
                    OsnDoverOrgSost = document.WarrantDocument,
                    KND = FajlDokumentKND.Item1175011,
                    Podpisant = FillPodpisant(document.Signers),
                    NaimJekonSubSost = document.EconomicSubjectName,
                    DataInfPok = ConverterUtils.GetShortDateString(document.DocumentDateTime),
                    VremInfPok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
                    IdDokPTPr = new FajlDokumentIdDokPTPr
                    {
                        DataFajlInfPr = ConverterUtils.GetShortDateString(document.VendorTitle.Date),
                        VremFajlInfPr = ConverterUtils.GetShortTimeString(document.VendorTitle.Time),
                        IdFajlInfPr = document.VendorTitle.DocumentFileIdentifier,
                        JeP = document.VendorTitleSignature
                    },
                    SodFHZh4 = FillSodFhZh4(document)
                },
                VersForm = document.FormVersion
            };
        }

        /// <summary>
        /// InformationAboutAcceptance is dereferenced directly here for TypeOfOperation and
        /// InformationField. So even though FillGruzPoluchil tolerates null, a null acceptance
        /// fails in this method first.
        /// </summary>
        private static FajlDokumentSodFHZh4 FillSodFhZh4(FormalizedTradingCustomerTitleDocument info)
        {
            return new FajlDokumentSodFHZh4
            {
                VidOperacii = info.InformationAboutAcceptance.TypeOfOperation,
                DataDokPTPr = ConverterUtils.GetShortDateString(info.VendorTitle.DocumentDateTime),
                GruzPoluchil = FillGruzPoluchil(info.InformationAboutAcceptance),
                InfPolFHZh4 = FillInfPolFhZh4(info.InformationAboutAcceptance.InformationField),
                NaimDokOprPr = info.VendorTitle.Name,
                NomDokPTPr = info.VendorTitle.Number
            };
        }

        /// <summary>
        /// When every public property of the invoice block is empty, the whole block is left out
        /// (null). A block that has a file identifier but no rows is written with an empty TekstInf
        /// array.
        /// </summary>
        private static FajlDokumentSodFHZh4InfPolFHZh4 FillInfPolFhZh4(AdditionalInformationInvoice additionalInformation)
        {
            if (Extensions.ArePublicPropertiesEmpty(additionalInformation))
            {
                return null;
            }
            var tekstInfTip = FillTekstInfTip(additionalInformation);
            return new FajlDokumentSodFHZh4InfPolFHZh4
            {
                IdFajlInfPol = additionalInformation.FileIdentifier,
                TekstInf = tekstInfTip.ToArray()
            };
        }

        /// <summary>
        /// Mirrors AdditionalInformationRows: each row's Identif and Znachen are copied unchanged.
        /// A null or empty TextInf gives an empty list, never null.
        /// </summary>
        private static List<FajlDokumentSodFHZh4InfPolFHZh4TekstInf> FillTekstInfTip(
            AdditionalInformationInvoice additionalInformation)
        {
            var tekstInfTip = new List<FajlDokumentSodFHZh4InfPolFHZh4TekstInf>();

            if (additionalInformation.TextInf != null && additionalInformation.TextInf.Any())
            {
                tekstInfTip = additionalInformation.TextInf.Select(a => new FajlDokumentSodFHZh4InfPolFHZh4TekstInf
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
            }

            return tekstInfTip;
        }

        /// <summary>
        /// Returns null for a missing acceptance. Otherwise it copies the operation contents and
        /// formats the receipt date, and the person block may itself be null.
        /// </summary>
        private static FajlDokumentSodFHZh4GruzPoluchil FillGruzPoluchil(InformationAboutAcceptance info)
        {
            if (info == null)
            {
                return null;
            }

            return new FajlDokumentSodFHZh4GruzPoluchil
            {
                SodOper = info.ContentsOfOperation,
                DataPoluch = ConverterUtils.GetShortDateString(info.Date),
                SvLicPolGruz = FillSvLicPolGruz(info.PersonWhoAccept)
            };
        }

        /// <summary>
        /// A null person gives a null block, matching FillPersonWhoAccept returning null on read.
        /// The switch tests its cases from top to bottom, and the first pattern that matches wins.
        /// </summary>
        private static FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz FillSvLicPolGruz(PersonWhoDelivery personWhoDelivery)
        {
            if (personWhoDelivery == null)
            {
                return null;
            }

            var result = new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz();

            switch (personWhoDelivery)
            {
                // An agent of another organization is wrapped in the InLico/PredOrgPol pair. This
                // is the inverse of the first branch of FillPersonWhoDelivery(InLico).
                case AgentOfOrganization personWhoAgentDelivery:
                    result.Item = FillSvLicPerInLico(personWhoAgentDelivery);
                    break;
                case EmployeeOfSellerOrganizationFl personWhoEmployeeFlDelivery:
                    // An individual is also wrapped inside InLico, with the FL variant as its
                    // inner Item. This mirrors the second branch of FillPersonWhoDelivery(InLico).
                    result.Item = new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico
                    {
                        Item = new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoFL
                        {
                            FIO = FillFio(personWhoEmployeeFlDelivery.PersonName),
                            OsnDoverFL = personWhoEmployeeFlDelivery.Authority
                        }
                    };
                    break;
                // An employee of the buyer organization maps to the RabOrgPok variant directly,
                // without the InLico wrapper.
                case EmployeeOfSellerOrganization personWhoEmployeeDelivery:
                    result.Item = FillSvLicPerRabOrgProd(personWhoEmployeeDelivery);
                    break;
                default:
                    // Any other PersonWhoDelivery subtype throws, so a new subtype needs a
                    // matching case here and a matching branch in FillPersonWhoAccept.
                    throw new InvalidOperationException("Neizvestnyj tip personWhoDelivery");
            }

            return result;
        }

        /// <summary>
        /// Returns object because the result is assigned to the untyped Item slot of the person
        /// block.
        /// </summary>
        private static object FillSvLicPerInLico(AgentOfOrganization personWhoDelivery)
        {
            return new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico
            {
                Item = new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoPredOrgPol
                {
                    Dolzhnost = personWhoDelivery.Position,
                    InyeSved = personWhoDelivery.OtherInformation,
                    FIO = FillFio(personWhoDelivery.PersonName),
                    OsnDoverOrgPol = personWhoDelivery.AuthorityOfDelivery,
                    NaimOrgPol = personWhoDelivery.OrganizationName
                }
            };
        }

        /// <summary>
        /// Inverse of FillInitials. The initials argument must not be null, because its properties
        /// are read directly.
        /// </summary>
        private static FIOTip FillFio(PersonName initials)
        {
            return new FIOTip
            {
                Imja = initials.FirstName,
                Otchestvo = initials.MiddleName,
                Familija = initials.LastName
            };
        }

        /// <summary>
        /// Inverse of FillPersonWhoDelivery for RabOrgPok: position, other information, name and
        /// authority are copied back field by field.
        /// </summary>
        private static FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok FillSvLicPerRabOrgProd(
            EmployeeOfSellerOrganization personWhoDelivery)
        {
            return new FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok
            {
                Dolzhnost = personWhoDelivery.Position,
                InyeSved = personWhoDelivery.OtherInformation,
                FIO = FillFio(personWhoDelivery.PersonName),
                OsnPoln = personWhoDelivery.Authority
            };
        }

        /// <summary>
        /// Builds one raw signer per model signer, in input order. Enumeration happens at ToArray,
        /// so an exception from any mapper stops the whole conversion.
        /// </summary>
        private static FajlDokumentPodpisant[] FillPodpisant(IEnumerable<SignerWithRights> signers)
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
        /// The entrepreneur is checked first. If both the entrepreneur and the legal entity hold
        /// data, only the entrepreneur is written. If both report empty, the signer cannot be
        /// represented and the method throws.
        /// </summary>
        private static object FillFajlDokumentPodpisant(SignerWithRights signer)
        {
            if (!Extensions.ArePublicPropertiesEmpty(signer.IndividualEntrepreneur))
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

            // Reached only when the entrepreneur part is empty. The legal entity's name parts are
            // copied into a new FIOTip.
            if (!Extensions.ArePublicPropertiesEmpty(signer.JuristicPerson))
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
        /// Inverse of FillFajlDokumentPodpisantOblPoln. Any AreaOfAuthorityType value outside the
        /// three listed ones throws instead of falling back to a default.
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
            }

            throw  new InvalidOperationException($"Neizvestnyj tip areaOfAuthority : {areaOfAuthority}");
        }

        /// <summary>
        /// Inverse of FillFajlDokumentPodpisantStatus. Any status beyond the four listed ones
        /// throws, so a new enum member needs a case in both directions.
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
            }

            throw new InvalidOperationException($"Neizvestnyj tip signerPersonStatus: {signerPersonStatus}");
        }
    }
}
