/*
 * Converts between the customer's part of an invoice exchange document and the serializable Fajl
 * tree, in both directions. The Fajl-building Convert walks the document from the top down and
 * calls private Convert overloads for the signers and the SodFHZh4 content. The reverse Convert
 * fills a document from a Fajl and skips any section that is null. Each enum and each polymorphic
 * Item field has a pair of overloads, one per direction, so a change to one mapping has to be
 * repeated in its partner. Dates and times are separate short strings on the Fajl side and
 * DateTime values on the document side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115126;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1115126;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Every member is static and there are no fields, so calls share no state and can run in any
    /// order.
    /// </summary>
    public static class ExpInvoiceCustomerTitleConverter
    {
        /// <summary>
        /// Builds a new Fajl from a filled-in document. Only document itself is null-checked.
        /// Sender, Recipient, Operator, SourceFileIdentity, InvoiceSignatures, Signers and
        /// ContentOfEconomicLife4 are all dereferenced directly, so the caller has to set every one
        /// of them first.
        /// </summary>
        public static Fajl Convert(ExpInvoiceCustomerTitleDocument document)
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));

            // The whole tree is built in one initializer. DocumentDateTime and the source file
            // time are each split into a date string and a time string by ConverterUtils. The
            // reverse Convert joins each pair with a space before parsing, so both halves have to
            // stay in a form that GetDateAndTimeFromString accepts.
            var file = new Fajl
            {
                VersProg = document.ProgramVersion,
                IdFajl = document.FileIdentifier,
                VersForm = document.FormVersion,
                SvUchDokObor = new FajlSvUchDokObor
                {
                    IdOtpr = document.Sender.Identifier,
                    IdPol = document.Recipient.Identifier,
                    SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
                    {
                        INNJuL = document.Operator.Inn,
                        NaimOrg = document.Operator.Name,
                        IdJeDO = document.Operator.Identifier,
                    }
                },
                InfPok = new FajlInfPok
                {
                    VremInfPok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
                    DataInfPok = ConverterUtils.GetShortDateString(document.DocumentDateTime),
                    KND = FajlInfPokKND.Item1115126,
                    IdInfProd = new FajlInfPokIdInfProd
                    {
                        VremFajlInfPr = ConverterUtils.GetShortTimeString(document.SourceFileIdentity.DateTimeFileInfPr),
                        DataFajlInfPr = ConverterUtils.GetShortDateString(document.SourceFileIdentity.DateTimeFileInfPr),
                        IdFajlInfPr = document.SourceFileIdentity.IdFile,
                        JeP = document.InvoiceSignatures.Select(x => Encoding.UTF8.GetString(x)).ToArray()
                    },
                    NaimJekonSubSost = document.EconomicSubjectName,
                    OsnDoverOrgSost = document.WarrantDocument,
                    Podpisant = Convert(document.Signers),
                    SodFHZh4 = Convert(document, document.ContentOfEconomicLife4)
                },
            };

            return file;
        }

        /// <summary>
        /// Creates a fresh document and hands it to the filling overload. Any property the Fajl
        /// leaves unset keeps the value the ExpInvoiceCustomerTitleDocument constructor gives it.
        /// </summary>
        public static ExpInvoiceCustomerTitleDocument Convert(Fajl file)
        {
            var document = new ExpInvoiceCustomerTitleDocument();
            Convert(document, file);
            return document;
        }

        /// <summary>
        /// Copies a Fajl into an existing document and overwrites only the properties whose source
        /// sections are present. When SvUchDokObor, SvOJeDOtpr, InfPok, IdInfProd or SodFHZh4 is
        /// null, the matching document properties keep their old values, so reusing a document can
        /// mix old and new data. Sender and Recipient are written into, not replaced, so both must
        /// already be non-null on document.
        /// </summary>
        public static void Convert(ExpInvoiceCustomerTitleDocument document, Fajl file)
        {
            if (file == null)
                throw new ArgumentNullException(nameof(file));

            // The top-level attributes are copied without conditions, so a null in the Fajl
            // overwrites any existing value.
            document.ProgramVersion = file.VersProg;
            document.FileIdentifier = file.IdFajl;
            document.FormVersion = file.VersForm;

            if (file.SvUchDokObor != null)
            {
                document.Sender.Identifier = file.SvUchDokObor.IdOtpr;
                document.Recipient.Identifier = file.SvUchDokObor.IdPol;
                // Operator is replaced with a new object only when SvOJeDOtpr exists; otherwise
                // the previous Operator stays.
                if (file.SvUchDokObor.SvOJeDOtpr != null)
                {
                    document.Operator = new Entity.EdxOperator
                    {
                        Identifier = file.SvUchDokObor.SvOJeDOtpr.IdJeDO,
                        Inn = file.SvUchDokObor.SvOJeDOtpr.INNJuL,
                        Name = file.SvUchDokObor.SvOJeDOtpr.NaimOrg,
                    };
                }
            }

            if (file.InfPok != null)
            {
                // Podpisant goes straight to the signer overload, which calls Select on it, so a
                // null Podpisant makes this line throw ArgumentNullException.
                document.Signers = Convert(file.InfPok.Podpisant);
                document.EconomicSubjectName = file.InfPok.NaimJekonSubSost;
                document.WarrantDocument = file.InfPok.OsnDoverOrgSost;
                // Rebuilds the timestamp by joining date and time with one space. If DataInfPok is
                // D and VremInfPok is T, the text parsed is "D T". This reverses the split done
                // when the Fajl is built.
                document.DocumentDateTime = (file.InfPok.DataInfPok + " " + file.InfPok.VremInfPok).GetDateAndTimeFromString();

                if (file.InfPok.IdInfProd != null)
                {
                    // SourceFileIdentity is assigned before JeP is checked. If the check below
                    // throws, the document already holds the new identity and every field set
                    // above it.
                    document.SourceFileIdentity = new IdentFileOfExchange
                    {
                        IdFile = file.InfPok.IdInfProd.IdFajlInfPr,
                        DateTimeFileInfPr = (file.InfPok.IdInfProd.DataFajlInfPr + " " + file.InfPok.IdInfProd.VremFajlInfPr).GetDateAndTimeFromString()
                    };
                    // JeP is required: a missing list raises InvalidOperationException rather than
                    // leaving InvoiceSignatures unchanged.
                    if (file.InfPok.IdInfProd.JeP == null)
                        throw new InvalidOperationException("Ne zadano znachenie obyazatelnogo elementa \"Jep\".");

                    // Each signature string is turned into its UTF-8 bytes, the inverse of
                    // GetString in the other direction; for example, "AB" becomes {0x41, 0x42}.
                    // The Select is never materialized, so the sequence re-encodes the JeP array
                    // on every enumeration and reflects any later change to that array.
                    document.InvoiceSignatures = file.InfPok.IdInfProd.JeP
                        .Select(x => Encoding.UTF8.GetBytes(x));
                }

                // FunctionType is read from Funkcija only here, so a Fajl without SodFHZh4 leaves
                // both FunctionType and ContentOfEconomicLife4 untouched.
                if (file.InfPok.SodFHZh4 != null)
                {
                    document.FunctionType = ConvertFunction(file.InfPok.SodFHZh4.Funkcija);
                    document.ContentOfEconomicLife4 = Convert(file.InfPok.SodFHZh4);
                }
            }
        }

        /// <summary>
        /// Maps the function enum to one of two code strings for Funkcija. Any other value,
        /// including an undefined enum number, throws.
        /// </summary>
        private static string ConvertFunction(ExpInvoiceDocumentFunctionType function)
        {
            switch (function)
            {
                case ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer:
                    return "СЧФДОП";
                case ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer:
                    return "ДОП";
                default:
                    throw new InvalidOperationException("Neizvestnaja funkcija: " + function);
            }
        }

        /// <summary>
        /// Reverse of the enum-to-code mapping. The input is upper-cased with the current culture
        /// before matching, so a lower-case code is accepted. A null function throws
        /// NullReferenceException before the switch is reached.
        /// </summary>
        private static Entity.ExpInvoiceDocumentFunctionType ConvertFunction(string function)
        {
            switch (function.ToUpper())
            {
                case "СЧФДОП":
                    return Entity.ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer;
                case "ДОП":
                    return Entity.ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer;
                default:
                    throw new InvalidOperationException("Neizvestnaja funkcija: " + function);
            }
        }

        #region FajlInfPokPodpisant

        /// <summary>
        /// Maps each SignerWithRights to a Podpisant entry and keeps order and count. Item gets
        /// either an SvIPTip or a FajlInfPokPodpisantJuL, chosen by the object-returning overload.
        /// ToArray runs the conversions at once, so an exception for any one signer aborts the
        /// whole file conversion.
        /// </summary>
        private static FajlInfPokPodpisant[] Convert(IEnumerable<SignerWithRights> signers)
        {
            return signers
                .Select(signer => new FajlInfPokPodpisant
                {
                    OblPoln = Convert(signer.AreaOfAuthority),
                    OsnPoln = signer.ReasonTheAuthority,
                    OsnPolnOrg = signer.ReasonTheAuthorityOfOrganization,
                    Status = Convert(signer.SignerPersonStatus),
                    Item = Convert(signer)
                })
                .ToArray();
        }

        /// <summary>
        /// OblPoln codes follow the order listed here; for example,
        /// PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing becomes Item2. A round
        /// trip works only while the reverse overload below uses the same pairing.
        /// </summary>
        private static FajlInfPokPodpisantOblPoln Convert(AreaOfAuthorityType areaOfAuthority)
        {
            switch (areaOfAuthority)
            {
                case AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction:
                    return FajlInfPokPodpisantOblPoln.Item1;
                case AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing:
                    return FajlInfPokPodpisantOblPoln.Item2;
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened:
                    return FajlInfPokPodpisantOblPoln.Item3;
                default:
                    throw new InvalidOperationException($"Neizvestnyj tip areaOfAuthority : {areaOfAuthority}");
            }
        }

        /// <summary>
        /// Inverse of the overload above. An OblPoln value outside Item1 to Item3 throws instead of
        /// falling back to a default.
        /// </summary>
        private static AreaOfAuthorityType Convert(FajlInfPokPodpisantOblPoln areaOfAuthority)
        {
            switch (areaOfAuthority)
            {
                case FajlInfPokPodpisantOblPoln.Item1:
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                case FajlInfPokPodpisantOblPoln.Item2:
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                case FajlInfPokPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                default:
                    throw new InvalidOperationException($"Neizvestnyj tip areaOfAuthority : {areaOfAuthority}");
            }
        }

        /// <summary>
        /// The four statuses map to Item1 through Item4 in the order listed; any other value
        /// throws.
        /// </summary>
        private static FajlInfPokPodpisantStatus Convert(SignerPersonStatusType signerPersonStatus)
        {
            switch (signerPersonStatus)
            {
                case SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods:
                    return FajlInfPokPodpisantStatus.Item1;
                case SignerPersonStatusType.EmployeeOfTheOrganization:
                    return FajlInfPokPodpisantStatus.Item2;
                case SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization:
                    return FajlInfPokPodpisantStatus.Item3;
                case SignerPersonStatusType.AuthorizedIndividual:
                    return FajlInfPokPodpisantStatus.Item4;
                default:
                    throw new InvalidOperationException($"Neizvestnyj tip signerPersonStatus: {signerPersonStatus}");
            }
        }

        /// <summary>
        /// Inverse of the status mapping above, using the same four pairs.
        /// </summary>
        private static SignerPersonStatusType Convert(FajlInfPokPodpisantStatus signerPersonStatus)
        {
            switch (signerPersonStatus)
            {
                case FajlInfPokPodpisantStatus.Item1:
                    return SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods;
                case FajlInfPokPodpisantStatus.Item2:
                    return SignerPersonStatusType.EmployeeOfTheOrganization;
                case FajlInfPokPodpisantStatus.Item3:
                    return SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization;
                case FajlInfPokPodpisantStatus.Item4:
                    return SignerPersonStatusType.AuthorizedIndividual;
                default:
                    throw new InvalidOperationException($"Neizvestnyj tip signerPersonStatus: {signerPersonStatus}");
            }
        }

        /// <summary>
        /// Chooses the type of the Podpisant Item. The individual-entrepreneur data is tested
        /// first, so whenever ArePublicPropertiesEmpty reports it as non-empty, only an SvIPTip is
        /// produced and the JuristicPerson data is dropped. When both parts are reported empty, the
        /// signer is rejected with InvalidOperationException.
        /// </summary>
        private static object Convert(SignerWithRights signer)
        {
            if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
            {
                return new SvIPTip
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites,
                    FIO = new FIOTip()
                    {
                        Imja = signer.IndividualEntrepreneur.FirstName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                        Familija = signer.IndividualEntrepreneur.LastName
                    }
                };
            }

            // Reached only when the entrepreneur part is reported empty. FIO is always created,
            // even when all three name parts are null.
            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new FajlInfPokPodpisantJuL
                {
                    Dolzhn = signer.JuristicPerson.JobTitle,
                    InyeSved = signer.JuristicPerson.OtherInformation,
                    NaimOrg = signer.JuristicPerson.OrganizationName,
                    INNJuL = signer.JuristicPerson.Inn,
                    FIO = new FIOTip()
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
        /// Reverse of the signer mapping. FillIndividualEntrepreneur and FillJuristicPerson receive
        /// the same Item, and each returns null unless Item is its own type, so at most one of the
        /// two properties is non-null. An Item that is null or of any other type gives a signer
        /// with both properties null and no exception.
        /// </summary>
        private static List<SignerWithRights> Convert(IEnumerable<FajlInfPokPodpisant> signers)
        {
            return signers
                .Select(signer => new SignerWithRights
                {
                    SignerPersonStatus = Convert(signer.Status),
                    AreaOfAuthority = Convert(signer.OblPoln),
                    ReasonTheAuthority = signer.OsnPoln,
                    ReasonTheAuthorityOfOrganization = signer.OsnPolnOrg,

                    IndividualEntrepreneur = FillIndividualEntrepreneur(signer.Item),
                    JuristicPerson = FillJuristicPerson(signer.Item)
                })
                .ToList();
        }

        /// <summary>
        /// Returns null unless item is an SvIPTip. FIO is then read without a check, so an SvIPTip
        /// whose FIO is null throws NullReferenceException.
        /// </summary>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            var v = item as SvIPTip;
            if (v == null)
            {
                return null;
            }

            return new IndividualEntrepreneurSigner
            {
                FirstName = v.FIO.Imja,
                Inn = v.INNFL,
                LastName = v.FIO.Familija,
                MiddleName = v.FIO.Otchestvo,
                OtherInformation = v.InyeSved,
                RegistrationRequisites = v.SvGosRegIP
            };
        }

        /// <summary>
        /// Same pattern for the legal-entity signer: null unless item is a FajlInfPokPodpisantJuL,
        /// and FIO must be present.
        /// </summary>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            var v = item as FajlInfPokPodpisantJuL;
            if (v == null)
            {
                return null;
            }

            return new JuristicPersonSigner
            {
                Inn = v.INNJuL,
                OrganizationName = v.NaimOrg,
                OtherInformation = v.InyeSved,
                FirstName = v.FIO.Imja,
                LastName = v.FIO.Familija,
                MiddleName = v.FIO.Otchestvo,
                JobTitle = v.Dolzhn
            };
        }    

        #endregion

        #region FajlInfPokSodFHZh4

        /// <summary>
        /// Turns SvLicPrin into a PersonWhoDelivery, and a null section into null. InLico items are
        /// resolved further by the InLico overload, and RabOrgPok items become
        /// EmployeeOfSellerOrganization. An Item of any other type, including null, throws.
        /// </summary>
        private static PersonWhoDelivery Convert(FajlInfPokSodFHZh4SvPrinSvLicPrin svLicPer)
        {
            if (svLicPer == null)
            {
                return null;
            }

            var inLico = svLicPer.Item as FajlInfPokSodFHZh4SvPrinSvLicPrinInLico;
            if (inLico != null)
            {
                return Convert(inLico);
            }

            var rabOrgPok = svLicPer.Item as FajlInfPokSodFHZh4SvPrinSvLicPrinRabOrgPok;
            if (rabOrgPok != null)
            {
                return Convert(rabOrgPok);
            }

            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// Reverse of the above, testing the runtime type in a fixed order. The first cast that
        /// succeeds picks the branch, so if one of these classes derives from another, the earlier
        /// test catches it. AgentOfOrganization and EmployeeOfSellerOrganizationFl both go inside
        /// an InLico wrapper whose inner Item tells them apart. EmployeeOfSellerOrganization goes
        /// directly into Item as RabOrgPok.
        /// </summary>
        private static FajlInfPokSodFHZh4SvPrinSvLicPrin Convert(PersonWhoDelivery obj)
        {
            if (obj == null)
            {
                return null;
            }

            var rabOP = obj as EmployeeOfSellerOrganization;
            if (rabOP != null)
            {
                return new FajlInfPokSodFHZh4SvPrinSvLicPrin
                {
                    Item = Convert(rabOP)
                };
            }

            var agentOfOrganization = obj as AgentOfOrganization;
            if (agentOfOrganization != null)
            {
                return new FajlInfPokSodFHZh4SvPrinSvLicPrin
                {
                    Item = new FajlInfPokSodFHZh4SvPrinSvLicPrinInLico
                    {
                        Item = new FajlInfPokSodFHZh4SvPrinSvLicPrinInLicoPredOrgPrin
                        {
                            FIO = Convert(agentOfOrganization.PersonName),
                            Dolzhnost = agentOfOrganization.Position,
                            InyeSved = agentOfOrganization.OtherInformation,
                            OsnDoverOrgPrin = agentOfOrganization.AuthorityOfDelivery,
                            NaimOrgPrin = agentOfOrganization.OrganizationName,
                            OsnPolnPredPrin = agentOfOrganization.AuthorityOfAgent
                        }
                    }
                };
            }

            var rabOPfl = obj as EmployeeOfSellerOrganizationFl;
            if (rabOPfl != null)
            {
                return new FajlInfPokSodFHZh4SvPrinSvLicPrin
                {
                    Item = new FajlInfPokSodFHZh4SvPrinSvLicPrinInLico
                    {
                        Item = new FajlInfPokSodFHZh4SvPrinSvLicPrinInLicoFLPrin
                        {
                            FIO = Convert(rabOPfl.PersonName),
                            OsnDoverFL = rabOPfl.Authority,
                            InyeSved = rabOPfl.OtherInformation
                        }
                    }
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// Copies field by field. item and item.FIO must be non-null, because neither is checked
        /// and the FIOTip overload reads fio directly.
        /// </summary>
        private static EmployeeOfSellerOrganization Convert(FajlInfPokSodFHZh4SvPrinSvLicPrinRabOrgPok item)
        {
            return new EmployeeOfSellerOrganization
            {
                PersonName = Convert(item.FIO),
                Position = item.Dolzhnost,
                OtherInformation = item.InyeSved,
                Authority = item.OsnPoln
            };
        }

        /// <summary>
        /// Mirror of the copy above; PersonName must be non-null for the same reason.
        /// </summary>
        private static FajlInfPokSodFHZh4SvPrinSvLicPrinRabOrgPok Convert(EmployeeOfSellerOrganization item)
        {
            return new FajlInfPokSodFHZh4SvPrinSvLicPrinRabOrgPok()
            {
                FIO = Convert(item.PersonName),
                Dolzhnost = item.Position,
                InyeSved = item.OtherInformation,
                OsnPoln = item.Authority
            };
        }

        /// <summary>
        /// Resolves the two InLico variants: PredOrgPrin becomes AgentOfOrganization and FLPrin
        /// becomes EmployeeOfSellerOrganizationFl. Any other inner Item, including null, throws.
        /// </summary>
        private static PersonWhoDelivery Convert(FajlInfPokSodFHZh4SvPrinSvLicPrinInLico item)
        {
            var inLico = item.Item as FajlInfPokSodFHZh4SvPrinSvLicPrinInLicoPredOrgPrin;
            if (inLico != null)
            {
                var x = inLico;
                return new AgentOfOrganization
                {
                    PersonName = Convert(x.FIO),
                    Position = x.Dolzhnost,
                    OtherInformation = x.InyeSved,
                    AuthorityOfDelivery = x.OsnDoverOrgPrin,
                    OrganizationName = x.NaimOrgPrin,
                    AuthorityOfAgent = x.OsnPolnPredPrin
                };
            }

            var flPrin = item.Item as FajlInfPokSodFHZh4SvPrinSvLicPrinInLicoFLPrin;
            if (flPrin != null)
            {
                var x = flPrin;
                return new EmployeeOfSellerOrganizationFl
                {
                    PersonName = Convert(x.FIO),
                    Authority = x.OsnDoverFL,
                    OtherInformation = x.InyeSved
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip");
        }

        /// <summary>
        /// The two name overloads copy the same three parts in opposite directions; neither accepts
        /// a null argument.
        /// </summary>
        private static PersonName Convert(FIOTip fio)
        {
            return new PersonName
            {
                FirstName = fio.Imja,
                LastName = fio.Familija,
                MiddleName = fio.Otchestvo
            };
        }

        private static FIOTip Convert(PersonName fio)
        {
            return new FIOTip
            {
                Imja = fio.FirstName,
                Familija = fio.LastName,
                Otchestvo = fio.MiddleName
            };
        }
        #endregion

        #region FajlInfPokSodFHZh4InfPolFHZh4TekstInf

        /// <summary>
        /// A null or empty TekstInf both give an empty list, never null. So a Fajl without TekstInf
        /// comes back from a round trip with an empty array instead of a missing element: null,
        /// then an empty list, then a zero-length array from the reverse overload.
        /// </summary>
        private static List<AdditionalInformationRow> Convert(FajlInfPokSodFHZh4InfPolFHZh4TekstInf[] tekstInf)
        {
            var result = new List<AdditionalInformationRow>();
            if (tekstInf != null && tekstInf.Any())
            {
                result = tekstInf
                    .Select(row => new AdditionalInformationRow
                    {
                        Identif = row.Identif,
                        Znachen = row.Znachen
                    })
                    .ToList();
            }

            return result;
        }

        /// <summary>
        /// Only null maps to null here; an empty sequence gives a zero-length array.
        /// </summary>
        private static FajlInfPokSodFHZh4InfPolFHZh4TekstInf[] Convert(
            IEnumerable<AdditionalInformationRow> tekstInf)
        {
            if (tekstInf == null)
                return null;

            return tekstInf
                .Select(x => new FajlInfPokSodFHZh4InfPolFHZh4TekstInf
                {
                    Identif = x.Identif,
                    Znachen = x.Znachen,
                })
                .ToArray();
        }

        #endregion

        #region FajlInfPokSodFHZh4

        /// <summary>
        /// Builds the document content from SodFHZh4; Funkcija is handled by the caller, not here.
        /// When GetDateFromString yields no value for DataSchFInfPr, GetValueOrDefault sets
        /// InvoiceDate to default(DateTime). The acceptance Date keeps the nullable result as it
        /// is. SvPrin is dereferenced without a check, so it must be present; InfPolFHZh4 may be
        /// null.
        /// </summary>
        private static ContentOfEconomicLife4 Convert(FajlInfPokSodFHZh4 obj)
        {
            var result = new ContentOfEconomicLife4
            {
                InvoiceDate = obj.DataSchFInfPr.GetDateFromString().GetValueOrDefault(),
                InvoiceNumber = obj.NomSchFInfPr,
                OperationType = obj.VidOperacii,
                NameOfPrimaryDocument = obj.NaimDokOprPr,
                InformationAboutAcceptance = new Entity.Knd1115126.InformationAboutAcceptance
                {
                    ContentsOfOperation = obj.SvPrin.SodOper,
                    Date = obj.SvPrin.DataPrin.GetDateFromString(),
                    PersonWhoAccept = Convert(obj.SvPrin.SvLicPrin)
                },
                InformationField = Convert(obj.InfPolFHZh4)
            };
            return result;
        }

        /// <summary>
        /// A null field maps to null. Otherwise TextInf is never null in the result, because the
        /// array overload returns an empty list for missing rows.
        /// </summary>
        private static InformationFieldOfEconoimic4 Convert(FajlInfPokSodFHZh4InfPolFHZh4 obj)
        {
            if (obj == null)
                return null;

            var result = new InformationFieldOfEconoimic4
            {
                FileIdent = obj.IdFajlInfPol,
                TextInf = Convert(obj.TekstInf),
            };
            return result;
        }

        /// <summary>
        /// Inverse of the above; a null TextInf stays null in TekstInf.
        /// </summary>
        private static FajlInfPokSodFHZh4InfPolFHZh4 Convert(
            InformationFieldOfEconoimic4 obj)
        {
            if (obj == null)
                return null;

            return new FajlInfPokSodFHZh4InfPolFHZh4
            {
                IdFajlInfPol = obj.FileIdent,
                TekstInf = Convert(obj.TextInf),
            };
        }

        /// <summary>
        /// Builds SodFHZh4 for the file direction. Funkcija comes from document.FunctionType, not
        /// from obj, which is why the whole document is passed in. InformationAboutAcceptance is
        /// read without a check, so it must be set; a null PersonWhoAccept only leaves SvLicPrin
        /// null.
        /// </summary>
        private static FajlInfPokSodFHZh4 Convert(
            ExpInvoiceCustomerTitleDocument document,
            ContentOfEconomicLife4 obj)
        {            
            var result = new FajlInfPokSodFHZh4
            {
                Funkcija = ConvertFunction(document.FunctionType),
                DataSchFInfPr = ConverterUtils.GetShortDateString(obj.InvoiceDate),
                NomSchFInfPr = obj.InvoiceNumber,
                VidOperacii = obj.OperationType,
                NaimDokOprPr = obj.NameOfPrimaryDocument,
                SvPrin = new FajlInfPokSodFHZh4SvPrin
                {
                    SodOper = obj.InformationAboutAcceptance.ContentsOfOperation,
                    DataPrin = obj.InformationAboutAcceptance.Date.GetShortDateString(),
                    SvLicPrin = Convert(obj.InformationAboutAcceptance.PersonWhoAccept)
                },
                InfPolFHZh4 = Convert(obj.InformationField)
            };

            return result;
        }
        #endregion
    }
}
