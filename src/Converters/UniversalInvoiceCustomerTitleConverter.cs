/*
 * Maps a customer-title universal invoice document to and from the serializable Fajl DTO tree, one
 * section at a time. The public Convert(document) walks the document top-down. It builds the
 * sender and recipient block, then the customer information block, whose signers, economic-life
 * content and government-order details each come from a private Convert overload chosen by the
 * static argument type. The reverse path, Convert(Fajl) or the fill overload, reads the same
 * sections back and skips any DTO block that is null. Enumerations go both ways through paired
 * switches that throw on any value they do not list, and dates and times travel as strings that
 * ConverterUtils formats and parses. The class holds no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.Document.DocumentByFormat1115132;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Класс для конвертации документа УПД-Заказчик в другие форматы и обратно.
    /// </summary>
    public static class UniversalInvoiceCustomerTitleConverter
    {
        /// <summary>
        /// Преобразует документ в DTO, предназначенный для сериализации.
        /// </summary>
        public static Fajl Convert(UniversalInvoiceCustomerTitleDocument document)
        {
            // Only the root is checked here; the nested Sender, Recipient, Operator and
            // SourceFileIdentity objects are dereferenced directly and must be set by the caller.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // VersForm and KND are fixed enum members, written whatever the document contains.
            // Every DateTime is split by ConverterUtils into a separate time string and date
            // string, which the reading path later joins with one space before parsing. Each
            // signature byte array is decoded as UTF-8 into one EP string, in the same order as
            // InvoiceSignatures.
            return new Fajl
            {
                VersProg = document.ProgramVersion,
                IdFajl = document.FileIdentifier,
                VersForm = FajlVersForm.Item501,
                SvUchDokObor = new FajlSvUchDokObor
                {
                    IdOtpr = document.Sender.Identifier,
                    IdPol = document.Recipient.Identifier,
                    SvOEDOtpr = new FajlSvUchDokOborSvOEDOtpr
                    {
                        INNYUL = document.Operator.Inn,
                        NaimOrg = document.Operator.Name,
                        IdEDO = document.Operator.Identifier
                    }
                },
                InfPok = new FajlInfPok
                {
                    VremInfPok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
                    DataInfPok = ConverterUtils.GetShortDateString(document.DocumentDateTime),
                    KND = FajlInfPokKND.Item1115132,
                    IdInfProd = new FajlInfPokIdInfProd
                    {
                        VremFajlInfPr = ConverterUtils.GetShortTimeString(document.SourceFileIdentity.DateTimeFileInfPr),
                        DataFajlInfPr = ConverterUtils.GetShortDateString(document.SourceFileIdentity.DateTimeFileInfPr),
                        IdFajlInfPr = document.SourceFileIdentity.IdFile,
                        EP = document.InvoiceSignatures.Select(x => Encoding.UTF8.GetString(x)).ToArray()
                    },
                    NaimEkonSubSost = document.EconomicSubjectName,
                    OsnDoverOrgSost = document.WarrantDocument,
                    Podpisant = Convert(document.Signers),
                    SodFHZH4 = Convert(document, document.ContentOfEconomicLife4),
                    InfPokGosZakKazn = Convert(document.InfPokForGovernOrder)
                }
            };
        }

        /// <summary>
        /// Преобразует документ в DTO, предназначенный для доп.информации о заказчике для госзаказа.
        /// </summary>
        private static FajlInfPokInfPokGosZakKazn Convert(CustomerInformationForGovernOrder obj)
        {
            // A null section maps to null, so the optional government-order block is left out of
            // the DTO; the reading overload below does the same in reverse.
            if (obj == null)
            {
                return null;
            }

            // PaymentType reaches VidPlat only when it is non-empty; otherwise VidPlatSpecified
            // stays false and VidPlat keeps the enum default, which then does not count as
            // present. For example, PaymentType "4" gives VidPlat Item4 with VidPlatSpecified
            // true, while a non-empty code other than "0" or "4" throws from ConvertToVidPlat.
            return new FajlInfPokInfPokGosZakKazn
            {
                IdKodZak = obj.CodeOfOrder,
                LicSchetPok = obj.CustomerAccount,
                NaimFinOrgPok = obj.DepartmentName,
                NomReestrZapPok = obj.OrderBookRecord,
                UchNomByudObyazPok = obj.MonetaryLiabilityCode,
                KodKaznachPok = obj.RegionCode,
                NaimKaznachPok = obj.RegionName,
                OKTMOPok = obj.OKTMOCustomer,
                OKTMOMesPost = obj.OKTMORegistration,
                DataOplPred = ConverterUtils.GetShortDateString(obj.LimitDatePayment),
                UchNomDenObyaz = obj.MonetaryLiabilityNumber,
                OcherPlat = obj.OrderOfPayment,
                VidPlat = string.IsNullOrEmpty(obj.PaymentType) ? default(FajlInfPokInfPokGosZakKaznVidPlat) : ConvertToVidPlat(obj.PaymentType),
                VidPlatSpecified = !string.IsNullOrEmpty(obj.PaymentType),
                InfSvedDenObyaz = Convert(obj.InformationOfMonetaryLiabilities)
            };
        }

        /// <summary>
        /// Преобразует DTO, предназначенный для доп.информации о заказчике для госзаказа, в документ.
        /// </summary>
        private static CustomerInformationForGovernOrder Convert(FajlInfPokInfPokGosZakKazn obj)
        {
            // Inverse of the writer above: PaymentType is restored only when VidPlatSpecified is
            // set, so an absent element reads back as null rather than as the enum's default code.
            if (obj == null)
            {
                return null;
            }

            return new CustomerInformationForGovernOrder
            {
                CodeOfOrder = obj.IdKodZak,
                CustomerAccount = obj.LicSchetPok,
                DepartmentName = obj.NaimFinOrgPok,
                OrderBookRecord = obj.NomReestrZapPok,
                MonetaryLiabilityCode = obj.UchNomByudObyazPok,
                RegionCode = obj.KodKaznachPok,
                RegionName = obj.NaimKaznachPok,
                OKTMOCustomer = obj.OKTMOPok,
                OKTMORegistration = obj.OKTMOMesPost,
                LimitDatePayment = ConverterUtils.GetDateFromString(obj.DataOplPred),
                MonetaryLiabilityNumber = obj.UchNomDenObyaz,
                OrderOfPayment = obj.OcherPlat,
                PaymentType = obj.VidPlatSpecified ? Convert(obj.VidPlat) : null,
                InformationOfMonetaryLiabilities = Convert(obj.InfSvedDenObyaz)
            };
        }

        /// <summary>
        /// Преобразует DTO, предназначенный для сведений об обязательствах для госзаказа, в документ.
        /// </summary>
        private static CustomerInformationOfMonetaryLiabilities[] Convert(FajlInfPokInfPokGosZakKaznInfSvedDenObyaz[] obj)
        {
            // Each DTO row becomes one document row in the same order, with the VidSredstv enum
            // turned into its digit string, "1" through "6".
            if (obj == null)
            {
                return null;
            }

            return obj.Select(x => new CustomerInformationOfMonetaryLiabilities
            {
                ClassificatorCode = x.KodPokByudzhKlass,
                CodeOfObject = x.KodObjektFAIP,
                CurrencyType = Convert(x.VidSredstv),
                NumStr = x.NomStr,
                PaymentTarget = x.KodCeliPokup,
                Summa = x.SumAvans
            }).ToArray();
        }

        /// <summary>
        /// Преобразует документ для сведений об обязательствах для госзаказа в DTO
        /// </summary>
        private static FajlInfPokInfPokGosZakKaznInfSvedDenObyaz[] Convert(CustomerInformationOfMonetaryLiabilities[] obj)
        {
            // Row order is kept. CurrencyType must be one of the strings "1" to "6"; any other
            // value, null included, makes ConvertToVidSredstv throw and fails the whole
            // conversion.
            if (obj == null)
            {
                return null;
            }

            return obj.Select(x => new FajlInfPokInfPokGosZakKaznInfSvedDenObyaz
            {
                SumAvans = x.Summa,
                KodPokByudzhKlass = x.ClassificatorCode,
                KodObjektFAIP = x.CodeOfObject,
                KodCeliPokup = x.PaymentTarget,
                NomStr = x.NumStr,
                VidSredstv = ConvertToVidSredstv(x.CurrencyType)
            }).ToArray();
        }

        /// <summary>
        /// Maps each VidSredstv member to the digit in its name, for example Item3 to "3".
        /// ConvertToVidSredstv below is its exact inverse, so the two switches must change
        /// together.
        /// </summary>
        private static string Convert(FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv obj)
        {
            switch (obj)
            {
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item1:
                    return "1";
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item2:
                    return "2";
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item3:
                    return "3";
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item4:
                    return "4";
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item5:
                    return "5";
                case FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item6:
                    return "6";
                default:
                    throw new InvalidOperationException("Neizvestnyj tip VidSredstv : " + obj);
            }
        }

        /// <summary>
        /// Matching is exact on the string, so values such as " 1" or "01" fall to the default
        /// branch and throw.
        /// </summary>
        private static FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv ConvertToVidSredstv(string obj)
        {
            switch (obj)
            {
                case "1":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item1;
                case "2":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item2;
                case "3":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item3;
                case "4":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item4;
                case "5":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item5;
                case "6":
                    return FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv.Item6;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip VidSredstv : " + obj);
            }
        }

        /// <summary>
        /// This mapping has only two payment codes, "0" and "4"; any other enum value throws.
        /// ConvertToVidPlat is the inverse.
        /// </summary>
        private static string Convert(FajlInfPokInfPokGosZakKaznVidPlat obj)
        {
            switch (obj)
            {
                case FajlInfPokInfPokGosZakKaznVidPlat.Item0:
                    return "0";
                case FajlInfPokInfPokGosZakKaznVidPlat.Item4:
                    return "4";
                default:
                    throw new InvalidOperationException("Neizvestnyj tip VidPlat : " + obj);
            }
        }

        /// <summary>
        /// Called only for a non-empty PaymentType from the government-order writer, so null never
        /// arrives from that path; an unlisted code such as "1" throws.
        /// </summary>
        private static FajlInfPokInfPokGosZakKaznVidPlat ConvertToVidPlat(string obj)
        {
            switch (obj)
            {
                case "0":
                    return FajlInfPokInfPokGosZakKaznVidPlat.Item0;
                case "4":
                    return FajlInfPokInfPokGosZakKaznVidPlat.Item4;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip VidPlat : " + obj);
            }
        }

        /// <summary>
        /// Преобразует DTO, соответствующий документу УПД-Заказчик
        /// из XDT 1.153-04 (КНД 1115132), в документ.
        /// </summary>
        /// <param name="file">DTO, соответствующий документу УПД-Заказчик
        /// из XDT 1.153-04 (КНД 1115132).</param>
        public static UniversalInvoiceCustomerTitleDocument Convert(Fajl file)
        {
            // Starts from a fresh document so the fill overload only has to overwrite. The new
            // document must already hold Sender and Recipient objects, because the fill writes
            // into them instead of replacing them.
            var document = new UniversalInvoiceCustomerTitleDocument();
            Convert(document, file);
            return document;
        }

        /// <summary>
        /// Fills an existing document in place. Only sections present in the DTO overwrite
        /// properties, so a property whose DTO block is null keeps the value the document held
        /// before the call.
        /// </summary>
        public static void Convert(UniversalInvoiceCustomerTitleDocument document, Fajl file)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            document.ProgramVersion = file.VersProg;
            document.FileIdentifier = file.IdFajl;

            // Sender and Recipient are updated through their Identifier properties, while Operator
            // is replaced by a new object, and only when the operator block exists.
            if (file.SvUchDokObor != null)
            {
                document.Sender.Identifier = file.SvUchDokObor.IdOtpr;
                document.Recipient.Identifier = file.SvUchDokObor.IdPol;
                
                if (file.SvUchDokObor.SvOEDOtpr != null)
                {
                    document.Operator = new EdxOperator
                    {
                        Identifier = file.SvUchDokObor.SvOEDOtpr.IdEDO,
                        Inn = file.SvUchDokObor.SvOEDOtpr.INNYUL,
                        Name = file.SvUchDokObor.SvOEDOtpr.NaimOrg
                    };
                }
            }

            if (file.InfPok != null)
            {
                // Signers are converted before the dates. An unknown status or area of authority
                // in Podpisant throws here, and the fields after it stay unset.
                document.Signers = Convert(file.InfPok.Podpisant);
                document.EconomicSubjectName = file.InfPok.NaimEkonSubSost;
                document.WarrantDocument = file.InfPok.OsnDoverOrgSost;

                // Date and time arrive as two strings and are joined with one space into a single
                // value for ConverterUtils to parse, mirroring the split done when writing.
                document.DocumentDateTime = ConverterUtils.GetDateAndTimeFromString(
                    file.InfPok.DataInfPok + " " + file.InfPok.VremInfPok);

                if (file.InfPok.IdInfProd != null)
                {
                    document.SourceFileIdentity = new IdentFileOfExchange
                    {
                        IdFile = file.InfPok.IdInfProd.IdFajlInfPr,
                        DateTimeFileInfPr = ConverterUtils.GetDateAndTimeFromString(
                            file.InfPok.IdInfProd.DataFajlInfPr + " " + file.InfPok.IdInfProd.VremFajlInfPr)
                    };
                    // EP is required whenever IdInfProd is present. SourceFileIdentity is already
                    // assigned at this point, so a throw here leaves the document partly filled.
                    if (file.InfPok.IdInfProd.EP == null)
                    {
                        throw new InvalidOperationException("Ne zadano znachenie obyazatelnogo elementa \"EP\".");
                    }
                    // Select is deferred, so InvoiceSignatures holds a lazy query over the EP
                    // array, and each enumeration encodes the strings to UTF-8 bytes again.
                    document.InvoiceSignatures = file.InfPok.IdInfProd.EP.Select(x => Encoding.UTF8.GetBytes(x));
                }

                if (file.InfPok.SodFHZH4 != null)
                {
                    // FunctionType lives on the document rather than on ContentOfEconomicLife4, so
                    // it is read from Funkciya separately; the writer takes both the document and
                    // the content for the same reason.
                    document.FunctionType = ConvertFunction(file.InfPok.SodFHZH4.Funkciya);
                    document.ContentOfEconomicLife4 = Convert(file.InfPok.SodFHZH4);
                }

                // Called even when the block is null. The helper then returns null, so a missing
                // government-order block sets InfPokForGovernOrder to null.
                document.InfPokForGovernOrder = Convert(file.InfPok.InfPokGosZakKazn);
            }
        }

        /// <summary>
        /// Writes the function code as one of the two Cyrillic strings shown; any other enum value
        /// throws. The string overload below reverses it.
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

        private static ExpInvoiceDocumentFunctionType ConvertFunction(string function)
        {
            // The input is upper-cased first, so a lower-case code is accepted. ToUpper is called
            // directly, so Funkciya must not be null.
            switch (function.ToUpper())
            {
                case "СЧФДОП":
                    return ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer;
                case "ДОП":
                    return ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer;
                default:
                    throw new InvalidOperationException("Neizvestnaja funkcija: " + function);
            }
        }

        private static FajlInfPokPodpisant[] Convert(IEnumerable<SignerWithRights> signers)
        {
            // Each signer becomes one Podpisant entry in input order. Item holds either the
            // individual-entrepreneur DTO or the legal-entity DTO, chosen by the overload for a
            // single signer.
            return signers.Select(a => new FajlInfPokPodpisant
            {
                OblPoln = Convert(a.AreaOfAuthority),
                OsnPoln = a.ReasonTheAuthority,
                OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
                Status = Convert(a.SignerPersonStatus),
                Item = Convert(a)
            }).ToArray();
        }

        private static FajlInfPokPodpisantOblPoln Convert(AreaOfAuthorityType areaOfAuthority)
        {
            // Maps the three authority areas to Item1, Item2 and Item3 in that order. The overload
            // below is its inverse, and unknown values throw in both.
            switch (areaOfAuthority)
            {
                case AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction:
                    return FajlInfPokPodpisantOblPoln.Item1;
                case AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing:
                    return FajlInfPokPodpisantOblPoln.Item2;
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened:
                    return FajlInfPokPodpisantOblPoln.Item3;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
            }
        }

        private static AreaOfAuthorityType Convert(FajlInfPokPodpisantOblPoln areaOfAuthority)
        {
            // Inverse of the previous switch; a DTO value outside Item1 to Item3 throws while
            // reading.
            switch (areaOfAuthority)
            {
                case FajlInfPokPodpisantOblPoln.Item1:
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                case FajlInfPokPodpisantOblPoln.Item2:
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                case FajlInfPokPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
            }
        }

        private static FajlInfPokPodpisantStatus Convert(SignerPersonStatusType signerPersonStatus)
        {
            // Only four statuses are mapped, to Item3 through Item6, so a signer must carry one of
            // these four or the write throws.
            switch (signerPersonStatus)
            {
                case SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization:
                    return FajlInfPokPodpisantStatus.Item3;
                case SignerPersonStatusType.AuthorizedIndividual:
                    return FajlInfPokPodpisantStatus.Item4;
                case SignerPersonStatusType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices:
                    return FajlInfPokPodpisantStatus.Item5;
                case SignerPersonStatusType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices:
                    return FajlInfPokPodpisantStatus.Item6;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
            }
        }

        private static SignerPersonStatusType Convert(FajlInfPokPodpisantStatus signerPersonStatus)
        {
            // Inverse mapping; a DTO status outside Item3 to Item6 throws while reading.
            switch (signerPersonStatus)
            {
                case FajlInfPokPodpisantStatus.Item3:
                    return SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization;
                case FajlInfPokPodpisantStatus.Item4:
                    return SignerPersonStatusType.AuthorizedIndividual;
                case FajlInfPokPodpisantStatus.Item5:
                    return SignerPersonStatusType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices;
                case FajlInfPokPodpisantStatus.Item6:
                    return SignerPersonStatusType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
            }
        }

        private static object Convert(SignerWithRights signer)
        {
            // The entrepreneur data is tested first. When both it and the legal-entity data report
            // non-empty properties, the signer is written as an entrepreneur and the legal-entity
            // data is dropped.
            if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
            {
                return new SvIPTip
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites,
                    FIO = new FIOTip
                    {
                        Imya = signer.IndividualEntrepreneur.FirstName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                        Familiya = signer.IndividualEntrepreneur.LastName
                    }
                };
            }
            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new FajlInfPokPodpisantYUL
                {
                    Dolzhn = signer.JuristicPerson.JobTitle,
                    InyeSved = signer.JuristicPerson.OtherInformation,
                    NaimOrg = signer.JuristicPerson.OrganizationName,
                    INNYUL = signer.JuristicPerson.Inn,
                    FIO = new FIOTip
                    {
                        Imya = signer.JuristicPerson.FirstName,
                        Otchestvo = signer.JuristicPerson.MiddleName,
                        Familiya = signer.JuristicPerson.LastName
                    }
                };
            }
            // Reached when both signer variants report empty properties, since a Podpisant needs
            // one of the two.
            throw new InvalidOperationException("Neizvestnyj tip podpisanta");
        }

        private static List<SignerWithRights> Convert(IEnumerable<FajlInfPokPodpisant> signers)
        {
            // The same Item object goes to both fill helpers. Each one casts it and returns null
            // on a mismatch, so at most one of IndividualEntrepreneur and JuristicPerson is set.
            return signers.Select(a => new SignerWithRights
            {
                SignerPersonStatus = Convert(a.Status),
                AreaOfAuthority = Convert(a.OblPoln),
                ReasonTheAuthority = a.OsnPoln,
                ReasonTheAuthorityOfOrganization = a.OsnPolnOrg,
                IndividualEntrepreneur = FillIndividualEntrepreneur(a.Item),
                JuristicPerson = FillJuristicPerson(a.Item)
            }).ToList();
        }

        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            // The as-cast yields null for a legal-entity item or a null item, which marks this
            // signer as not an entrepreneur.
            var v = item as SvIPTip;
            if (v == null)
            {
                return null;
            }

            // FIO is read without a check, so an entrepreneur item must carry a name block.
            return new IndividualEntrepreneurSigner
            {
                FirstName = v.FIO.Imya,
                Inn = v.INNFL,
                LastName = v.FIO.Familiya,
                MiddleName = v.FIO.Otchestvo,
                OtherInformation = v.InyeSved,
                RegistrationRequisites = v.SvGosRegIP
            };
        }

        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            // Mirror of the entrepreneur helper for the legal-entity DTO type. A null result means
            // the item was of the other kind, and FIO must again be present.
            var v = item as FajlInfPokPodpisantYUL;
            if (v == null)
            {
                return null;
            }

            return new JuristicPersonSigner
            {
                Inn = v.INNYUL,
                OrganizationName = v.NaimOrg,
                OtherInformation = v.InyeSved,
                FirstName = v.FIO.Imya,
                LastName = v.FIO.Familiya,
                MiddleName = v.FIO.Otchestvo,
                JobTitle = v.Dolzhn
            };
        }

        /// <summary>
        /// Reads the accepting person from the DTO choice element. InLico wraps a further choice
        /// that the InLico overload resolves, RabOrgPok maps straight to an employee, and any other
        /// Item type throws.
        /// </summary>
        private static PersonWhoDelivery Convert(FajlInfPokSodFHZH4SvPrinSvLicPrin svLicPer)
        {
            if (svLicPer == null)
            {
                return null;
            }

            var item = svLicPer.Item as FajlInfPokSodFHZH4SvPrinSvLicPrinInLico;
            if (item != null)
            {
                return Convert(item);
            }

            var item1 = svLicPer.Item as FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok;
            if (item1 != null)
            {
                return Convert(item1);
            }

            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        private static FajlInfPokSodFHZH4SvPrinSvLicPrin Convert(PersonWhoDelivery obj)
        {
            if (obj == null)
            {
                return null;
            }
            // Type tests run in this order and the first match decides: employee, then agent of an
            // organisation, then individual. The last two are both wrapped in an InLico block with
            // different inner items.
            var empl = obj as EmployeeOfSellerOrganization;
            if (empl != null)
            {
                return new FajlInfPokSodFHZH4SvPrinSvLicPrin
                {
                    Item = Convert(empl)
                };
            }

            var agent = obj as AgentOfOrganization;
            if (agent != null)
            {
                return new FajlInfPokSodFHZH4SvPrinSvLicPrin
                {
                    Item = new FajlInfPokSodFHZH4SvPrinSvLicPrinInLico
                    {
                        Item = new FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoPredOrgPrin
                        {
                            FIO = Convert(agent.PersonName),
                            Dolzhnost = agent.Position,
                            InyeSved = agent.OtherInformation,
                            OsnDoverOrgPrin = agent.AuthorityOfDelivery,
                            NaimOrgPrin = agent.OrganizationName,
                            OsnPolnPredPrin = agent.AuthorityOfAgent
                        }
                    }
                };
            }

            var fl = obj as EmployeeOfSellerOrganizationFl;
            if (fl != null)
            {
                return new FajlInfPokSodFHZH4SvPrinSvLicPrin
                {
                    Item = new FajlInfPokSodFHZH4SvPrinSvLicPrinInLico
                    {
                        Item = new FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoFLPrin
                        {
                            FIO = Convert(fl.PersonName),
                            OsnDoverFL = fl.Authority,
                            InyeSved = fl.OtherInformation
                        }
                    }
                };
            }

            // Reached for a PersonWhoDelivery whose type matches none of the tests above.
            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// Field-by-field copy. The name goes through the FIOTip overload, and no field is
        /// validated.
        /// </summary>
        private static EmployeeOfSellerOrganization Convert(FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok item)
        {
            return new EmployeeOfSellerOrganization
            {
                PersonName = Convert(item.FIO),
                Position = item.Dolzhnost,
                OtherInformation = item.InyeSved,
                Authority = item.OsnPoln
            };
        }

        private static FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok Convert(EmployeeOfSellerOrganization item)
        {
            return new FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok
            {
                FIO = Convert(item.PersonName),
                Dolzhnost = item.Position,
                InyeSved = item.OtherInformation,
                OsnPoln = item.Authority
            };
        }

        /// <summary>
        /// Resolves the nested choice inside InLico: PredOrgPrin becomes AgentOfOrganization and
        /// FLPrin becomes EmployeeOfSellerOrganizationFl, which reverses the wrapping done by the
        /// writer above.
        /// </summary>
        private static PersonWhoDelivery Convert(FajlInfPokSodFHZH4SvPrinSvLicPrinInLico item)
        {
            var predOrg = item.Item as FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoPredOrgPrin;
            if (predOrg != null)
            {
                var org = predOrg;
                return new AgentOfOrganization
                {
                    PersonName = Convert(org.FIO),
                    Position = org.Dolzhnost,
                    OtherInformation = org.InyeSved,
                    AuthorityOfDelivery = org.OsnDoverOrgPrin,
                    OrganizationName = org.NaimOrgPrin,
                    AuthorityOfAgent = org.OsnPolnPredPrin
                };
            }

            var flPrin = item.Item as FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoFLPrin;
            if (flPrin != null)
            {
                var fl = flPrin;
                return new EmployeeOfSellerOrganizationFl
                {
                    PersonName = Convert(fl.FIO),
                    Authority = fl.OsnDoverFL,
                    OtherInformation = fl.InyeSved
                };
            }

            throw new InvalidOperationException("Neizvestnyj tip");
        }

        /// <summary>
        /// Both name converters dereference their argument directly, so every FIO block or
        /// PersonName passed in must be non-null.
        /// </summary>
        private static PersonName Convert(FIOTip fio)
        {
            return new PersonName
            {
                FirstName = fio.Imya,
                LastName = fio.Familiya,
                MiddleName = fio.Otchestvo
            };
        }

        private static FIOTip Convert(PersonName fio)
        {
            return new FIOTip
            {
                Imya = fio.FirstName,
                Familiya = fio.LastName,
                Otchestvo = fio.MiddleName
            };
        }

        private static List<AdditionalInformationRow> Convert(FajlInfPokSodFHZH4InfPolFHZH4TekstInf[] tekstInf)
        {
            // Starts with an empty list, so a null or empty DTO array reads back as an empty list
            // rather than null. The writer then turns that into an empty array, so a null array
            // that is read and written again comes out empty.
            var result = new List<AdditionalInformationRow>();

            if (tekstInf != null && tekstInf.Any())
            {
                result = tekstInf.Select(a => new AdditionalInformationRow
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
            }
                        
            return result;
        }

        private static FajlInfPokSodFHZH4InfPolFHZH4TekstInf[] Convert(IEnumerable<AdditionalInformationRow> tekstInf)
        {
            // Unlike the reader, this keeps null input as null; rows keep their order.
            if (tekstInf == null)
            {
                return null;
            }

            return tekstInf.Select(x => new FajlInfPokSodFHZH4InfPolFHZH4TekstInf
            {
                Identif = x.Identif,
                Znachen = x.Znachen
            }).ToArray();
        }

        private static ContentOfEconomicLife4 Convert(FajlInfPokSodFHZH4 obj)
        {
            // InvoiceDate is filled through GetValueOrDefault, so a null parse result becomes
            // default(DateTime), while the acceptance Date stays nullable. SvPrin is read without
            // a check and must be present.
            return new ContentOfEconomicLife4
            {
                InvoiceDate = ConverterUtils.GetDateFromString(obj.DataSchFInfPr).GetValueOrDefault(),
                InvoiceNumber = obj.NomSchFInfPr,
                OperationType = obj.VidOperacii,
                NameOfPrimaryDocument = obj.NaimDokOprPr,
                InformationAboutAcceptance = new Entity.Knd1115132.InformationAboutAcceptance
                {
                    ContentOfOperationCode = Convert(obj.SvPrin.KodSodOper),
                    ContentsOfOperation = obj.SvPrin.SodOper,
                    Date = ConverterUtils.GetDateFromString(obj.SvPrin.DataPrin),
                    PersonWhoAccept = Convert(obj.SvPrin.SvLicPrin)
                },
                InformationField = Convert(obj.InfPolFHZH4)
            };
        }

        /// <summary>
        /// Returns null for a missing block. DocumentCode is filled only when VidDokRaskhSpecified
        /// is set, so an absent element reads back as null.
        /// </summary>
        private static ContentOfOperationCode Convert(FajlInfPokSodFHZH4SvPrinKodSodOper obj)
        {
            if (obj == null)
            {
                return null;
            }

            var result = new ContentOfOperationCode
            {
                ResultCode = Convert(obj.KodItoga),
                DocumentName = obj.NaimDokRaskh,
                DocumentCode = obj.VidDokRaskhSpecified ? Convert(obj.VidDokRaskh) : null,
                DocumentNumber = obj.NomDokRaskh,
                DocumentDate = ConverterUtils.GetDateFromString(obj.DataDokRaskh),
                DocumentFileIdentity = obj.IdFajlDokRaskh
            };
            return result;
        }

        private static FajlInfPokSodFHZH4SvPrinKodSodOper Convert(ContentOfOperationCode obj)
        {
            if (obj == null)
            {
                return null;
            }

            // VidDokRaskhSpecified comes from whether DocumentCode is non-empty, and VidDokRaskh
            // is assigned only then, so an empty code produces no element instead of a conversion
            // error. ResultCode has no such guard: a null or unknown code throws in
            // ConvertToKodItoga.
            var result = new FajlInfPokSodFHZH4SvPrinKodSodOper
            {
                KodItoga = ConvertToKodItoga(obj.ResultCode),
                NaimDokRaskh = obj.DocumentName,
                VidDokRaskhSpecified = !string.IsNullOrEmpty(obj.DocumentCode),
                NomDokRaskh = obj.DocumentNumber,
                DataDokRaskh = ConverterUtils.GetShortDateString(obj.DocumentDate),
                IdFajlDokRaskh = obj.DocumentFileIdentity
            };
            
            if (result.VidDokRaskhSpecified)
            {
                result.VidDokRaskh = ConvertToVidDocumentaRaskh(obj.DocumentCode);
            }
            
            return result;
        }

        /// <summary>
        /// Only the codes "2" and "3" are mapped; any other value throws a plain Exception.
        /// ConvertToVidDocumentaRaskh is the inverse.
        /// </summary>
        private static string Convert(FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh obj)
        {
            switch (obj)
            {
                case FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh.Item2:
                    return "2";
                case FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh.Item3:
                    return "3";
                default: throw new Exception($"Neizvestnoe znachenie VidDokRaskh: {obj}");
            }
        }

        private static FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh ConvertToVidDocumentaRaskh(string obj)
        {
            switch (obj)
            {
                case "2":
                    return FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh.Item2;
                case "3":
                    return FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh.Item3;
                default: throw new Exception($"Neizvestnoe znachenie VidDokRaskh: {obj}");
            }
        }

        /// <summary>
        /// Public mapping of the result code to "1", "2" or "3", used when the operation-code block
        /// is read; ConvertToKodItoga is its inverse.
        /// </summary>
        public static string Convert(FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga obj)
        {
            switch (obj)
            {
                case FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item1:
                    return "1";
                case FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item2:
                    return "2";
                case FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item3:
                    return "3";
                default: throw new Exception($"Neizvestnoe znachenie KodItoga: {obj}");
            }
        }

        /// <summary>
        /// Exact string match: for example "2" gives Item2, while "02" or null throws.
        /// </summary>
        public static FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga ConvertToKodItoga(string obj)
        {
            switch (obj)
            {
                case "1":
                    return FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item1;
                case "2":
                    return FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item2;
                case "3":
                    return FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga.Item3;
                default: throw new Exception($"Neizvestnoe znachenie KodItoga: {obj}");
            }
        }

        /// <summary>
        /// Null stays null. Text rows go through the reader that turns a null array into an empty
        /// list.
        /// </summary>
        private static InformationFieldOfEconoimic4 Convert(Document.DocumentByFormat1115132.FajlInfPokSodFHZH4InfPolFHZH4 obj)
        {
            if (obj == null)
            { 
                return null; 
            }
            var result = new InformationFieldOfEconoimic4
            { 
                FileIdent = obj.IdFajlInfPol,
                TextInf = Convert(obj.TekstInf)
            };
            return result;
        }

        /// <summary>
        /// Null stays null, and a null TextInf gives a null TekstInf array through the writer for
        /// text rows.
        /// </summary>
        private static Document.DocumentByFormat1115132.FajlInfPokSodFHZH4InfPolFHZH4 Convert(InformationFieldOfEconoimic4 obj)
        {
            if (obj == null)
            {
                return null;
            }

            var result = new Document.DocumentByFormat1115132.FajlInfPokSodFHZH4InfPolFHZH4
            {
                IdFajlInfPol = obj.FileIdent,
                TekstInf = Convert(obj.TextInf)
            };
            return result;
        }

        /// <summary>
        /// Builds the economic-life block for the public Convert(document). Funkciya comes from the
        /// document's FunctionType, and InformationAboutAcceptance is dereferenced without a check,
        /// so it must be set. Dates pass through GetShortDateString, and the optional
        /// operation-code, person and information-field blocks become null when their sources are
        /// null.
        /// </summary>
        private static FajlInfPokSodFHZH4 Convert(UniversalInvoiceCustomerTitleDocument document, ContentOfEconomicLife4 obj)
        {
            var result = new FajlInfPokSodFHZH4
            {
                Funkciya = ConvertFunction(document.FunctionType),
                DataSchFInfPr = ConverterUtils.GetShortDateString(obj.InvoiceDate),
                NomSchFInfPr = obj.InvoiceNumber,
                VidOperacii = obj.OperationType,
                NaimDokOprPr = obj.NameOfPrimaryDocument,
                SvPrin = new FajlInfPokSodFHZH4SvPrin
                {
                    SodOper = obj.InformationAboutAcceptance.ContentsOfOperation,
                    KodSodOper = Convert(obj.InformationAboutAcceptance.ContentOfOperationCode),
                    DataPrin = ConverterUtils.GetShortDateString(obj.InformationAboutAcceptance.Date),
                    SvLicPrin = Convert(obj.InformationAboutAcceptance.PersonWhoAccept)
                },
                InfPolFHZH4 = Convert(obj.InformationField)
            };

            return result;
        }
    }
}
