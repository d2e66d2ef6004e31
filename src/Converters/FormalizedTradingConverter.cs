/*
 * Converts a formalized trading document between the client's entity model
 * (FormalizedTradingDocument) and the generated FormalizedTrading tree, in both directions. The
 * instance Convert walks the entity top-down through the Fill* helpers, each building one branch:
 * header and participant data, the goods table, the signers and the delivery section. The static
 * Convert goes the other way, writing values read from the tree back onto an existing entity
 * through helpers that mirror the outbound ones. Both directions share the tax-rate text
 * constants, convert dates through ConverterUtils, and throw on any subtype or enum value they do
 * not map. Optional values are nullable members on the entity side and a value plus Specified flag
 * on the tree side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Jalmevo.Client.Api.Document.FormalizedTrading;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using AdresTip = Jalmevo.Client.Api.Document.FormalizedTrading.AdresTip;
using FajlDokumentPodpisant = Jalmevo.Client.Api.Document.FormalizedTrading.FajlDokumentPodpisant;
using FajlDokumentSvDokPTPrKrome = Jalmevo.Client.Api.Document.FormalizedTrading.FajlDokumentSvDokPTPrKrome;
using FajlDokumentSvDokPTPrKromeSodFHZh2 = Jalmevo.Client.Api.Document.FormalizedTrading.FajlDokumentSvDokPTPrKromeSodFHZh2;
using FajlDokumentSvDokPTPrKromeSvDokPTPr = Jalmevo.Client.Api.Document.FormalizedTrading.FajlDokumentSvDokPTPrKromeSvDokPTPr;
using UchastnikTip = Jalmevo.Client.Api.Document.FormalizedTrading.UchastnikTip;
using FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 = Jalmevo.Client.Api.Document.FormalizedTrading.FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1;
using AdditionalInformationRow = Jalmevo.Client.Api.Entity.AdditionalInformationRow;
using Jalmevo.Client.Api.Utils;
using UchastnikTipIdSvSvOrg = Jalmevo.Client.Api.Document.FormalizedTrading.UchastnikTipIdSvSvOrg;
using UchastnikTipIdSvSvOrgInOrg = Jalmevo.Client.Api.Document.FormalizedTrading.UchastnikTipIdSvSvOrgInOrg;
using UchastnikTipIdSvSvOrgSvJuL = Jalmevo.Client.Api.Document.FormalizedTrading.UchastnikTipIdSvSvOrgSvJuL;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Has no instance fields. The outbound methods are instance members and the inbound ones are
    /// static, but none keeps state between calls, so one instance can serve any number of
    /// conversions.
    /// </summary>
    public class FormalizedTradingConverter
    {
        /// <summary>
        /// Tax-rate texts used both to parse a product's TaxRateString into SvTovTipNalSt and to
        /// write it back, which keeps the two switches inverse of each other. Input must match one
        /// of these strings exactly, spaces and case included.
        /// </summary>
        private const string TaxRate0 = "0";
        private const string TaxRate10 = "10";
        private const string TaxRate18 = "18";
        private const string TaxRate20 = "20";
        private const string TaxRate10110 = "10/110";
        private const string TaxRate18118 = "18/118";
        private const string TaxRate20120 = "20/120";
        private const string TaxRateWithoutRate = "без НДС";
        private const string NdsCalcTaxAgent = "НДС исчисляется налоговым агентом";

        /// <summary>
        /// Builds the outbound tree in one object initializer. Recipient, Sender, Operator,
        /// Signers, InformationAboutDelivery, SellerInformation and Table must be non-null, because
        /// each is dereferenced here or in the helper it is passed to. Document.Number and
        /// Document.Date are not read; the number and date written come from SellerInformation.
        /// </summary>
        public Document.FormalizedTrading.FormalizedTrading Convert(FormalizedTradingDocument document)
        {
            return new Document.FormalizedTrading.FormalizedTrading
            {
                VersProg = document.ProgramVersion,
                VersForm = FajlVersForm.Item501,
                IdFajl = document.FileIdentifier,
                SvUchDokObor = new FajlSvUchDokObor
                    {
                        IdPol = document.Recipient.Identifier,
                        IdOtpr = document.Sender.Identifier,
                        SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
                        {
                            NaimOrg = document.Operator.Name,
                            IdJeDO = document.Operator.Identifier,
                            INNJuL = document.Operator.Inn
                        }
                    },
                Dokument = new FajlDokument
                {
                    KND = FajlDokumentKND.Item1175010,
                    DataInfPr = ConverterUtils.GetShortDateString(document.DocumentCreationDateTime),
                    VremInfPr = ConverterUtils.GetShortTimeString(document.DocumentCreationDateTime),
                    OsnDoverOrgSost = document.WarrantDocument,
                    SvDokPTPrKrome = FillSvDokPtPrKrome(document),
                    NaimJekonSubSost = document.EconomicSubjectName,
                    Podpisant = FillPodpisant(document.Signers),
                    SodFHZh3 = FillSodFhZh3(document.InformationAboutDelivery)
                }                
            };
        }

        private FajlDokumentSodFHZh3 FillSodFhZh3(FormalizedTraidingInformationAboutDelivery informationAboutDelivery)
        {
            // Maps the delivery section. InfPolFHZh3 is always an array, empty when the entity has
            // no text rows, because FillTekstInfTip returns a list on every path, including a null
            // argument. The person and the waybills stay null when absent.
            return new FajlDokumentSodFHZh3
            {
                DataOtpusk = ConverterUtils.GetShortDateString(informationAboutDelivery.DateOfDelivery),
                InfPolFHZh3 = FillTekstInfTip(informationAboutDelivery.InformationField).ToArray(),
                KolPril = informationAboutDelivery.Attachment,
                SodOper = informationAboutDelivery.ContentsOfOperation,
                SvLicOtpGruz = FillSvLicOtpGruz(informationAboutDelivery.PersonWhoDelivery),
                TranNakl = FillTranNakl(informationAboutDelivery.WayBill)
            };
        }

        /// <summary>
        /// Converts each waybill in input order. A null sequence gives null rather than an empty
        /// array, while an empty sequence gives an empty array.
        /// </summary>
        private FajlDokumentSodFHZh3TranNakl[] FillTranNakl(IEnumerable<WayBill> wayBill)
        {
            if (wayBill == null)
            {
                return null;
            }
            
            return wayBill.Select(a =>
            {
                var result = new FajlDokumentSodFHZh3TranNakl
                {
                    NomTranNakl = a.Number
                };
                // The date is written only when DateSpecified is set, so an unset DateTime default
                // never reaches the output. Otherwise DataTranNakl stays null.
                if (a.DateSpecified)
                {
                    result.DataTranNakl = ConverterUtils.GetShortDateString(a.Date);
                }
                return result;
            }).ToArray();
        }

        /// <summary>
        /// Chooses the tree shape by the runtime type of the person. AgentOfOrganization and
        /// EmployeeOfSellerOrganizationFl both end up wrapped in an InLico element with different
        /// inner items, while EmployeeOfSellerOrganization becomes a RabOrgProd element. Any other
        /// subtype throws InvalidOperationException, and null returns null.
        /// </summary>
        private FajlDokumentSodFHZh3SvLicOtpGruz FillSvLicOtpGruz(Entity.Knd1115125.PersonWhoDelivery personWhoDelivery)
        {
            if (personWhoDelivery == null)
            {
                return null;
            }
            
            var result = new FajlDokumentSodFHZh3SvLicOtpGruz();
            switch (personWhoDelivery)
            {
                case Entity.Knd1115125.AgentOfOrganization item:
                    // The FillSvLicPerInLico overload is picked at compile time from the pattern
                    // variable's type, so this call and the one in the
                    // EmployeeOfSellerOrganizationFl case reach different methods.
                    result.Item = FillSvLicPerInLico(item);
                    break;
                case Entity.Knd1115125.EmployeeOfSellerOrganization item:
                    result.Item = FillSvLicPerRabOrgProd(item);
                    break;
                case Entity.Knd1115125.EmployeeOfSellerOrganizationFl item:
                    result.Item = FillSvLicPerInLico(item);
                    break;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip personWhoDelivery");
            }
            return result;
        }

        /// <summary>
        /// Wraps a PredOrgPer item in an InLico element. The item carries the agent's organization
        /// name, position, other information, both authority texts and name. PersonName must be
        /// non-null because FillFio reads its members directly.
        /// </summary>
        private static object FillSvLicPerInLico(Entity.Knd1115125.AgentOfOrganization personWhoDelivery)
        {
            return new FajlDokumentSodFHZh3SvLicOtpGruzInLico
            {
                Item = new FajlDokumentSodFHZh3SvLicOtpGruzInLicoPredOrgPer
                {
                    Dolzhnost = personWhoDelivery.Position,
                    InyeSved = personWhoDelivery.OtherInformation,
                    NaimOrgPer = personWhoDelivery.OrganizationName,
                    OsnDoverOrgPer = personWhoDelivery.AuthorityOfDelivery,
                    OsnPolnPredPer = personWhoDelivery.AuthorityOfAgent,
                    FIO = FillFio(personWhoDelivery.PersonName)
                }
            };
        }

        /// <summary>
        /// Builds the same InLico wrapper, but around an FL item with only other information, the
        /// authority text and the name. Position and organization name have no place in this shape.
        /// </summary>
        private static FajlDokumentSodFHZh3SvLicOtpGruzInLico FillSvLicPerInLico(Entity.Knd1115125.EmployeeOfSellerOrganizationFl personWhoDelivery)
        {
            return new FajlDokumentSodFHZh3SvLicOtpGruzInLico
            {
                Item = new FajlDokumentSodFHZh3SvLicOtpGruzInLicoFL
                {
                    InyeSved = personWhoDelivery.OtherInformation,
                    OsnDoverFLPer = personWhoDelivery.Authority,
                    FIO = FillFio(personWhoDelivery.PersonName)
                }
            };
        }

        /// <summary>
        /// Builds a flat RabOrgProd element for an employee of the seller: position, other
        /// information, name and authority text.
        /// </summary>
        private static FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd FillSvLicPerRabOrgProd(Entity.Knd1115125.EmployeeOfSellerOrganization personWhoDelivery)
        {
            return new FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd
            {
                Dolzhnost = personWhoDelivery.Position,
                InyeSved = personWhoDelivery.OtherInformation,
                FIO = FillFio(personWhoDelivery.PersonName),
                OsnPoln = personWhoDelivery.Authority
            };
        }

        /// <summary>
        /// Maps each signer in list order. Status and area of authority go through switches that
        /// throw on unmapped enum values, and FillFajlDokumentPodpisant chooses the identity item.
        /// A null list throws from Select.
        /// </summary>
        private FajlDokumentPodpisant[] FillPodpisant(List<SignerWithRights> signers)
        {
            return signers.Select(a =>
                new FajlDokumentPodpisant
                    {
                        OblPoln = FillAreaOfAuthority(a.AreaOfAuthority),
                        OsnPoln = a.ReasonTheAuthority,
                        OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
                        Status = FillSignerPersonStatus(a.SignerPersonStatus),
                        Item = FillFajlDokumentPodpisant(a)
                    }).ToArray();
        }

        /// <summary>
        /// Picks the identity block for a signer. The individual entrepreneur is checked first, so
        /// when both IndividualEntrepreneur and JuristicPerson carry data, the entrepreneur wins
        /// and the juristic data is dropped. When neither carries data, the method throws
        /// InvalidOperationException.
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
        /// Maps the signer status enum one-to-one onto the tree's numbered members; for example,
        /// AuthorizedIndividual becomes Item4. FillFajlDokumentPodpisantStatus holds the inverse.
        /// Values outside the four cases, such as an undefined cast integer, throw with the value
        /// in the message.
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
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
            }
        }

        /// <summary>
        /// Maps area of authority to Item1 through Item3 in the order that
        /// FillFajlDokumentPodpisantOblPoln reverses. Any other value throws.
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
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
            }
        }

        /// <summary>
        /// Groups the goods table (SodFHZh2) and the seller's document details (SvDokPTPr) under
        /// one element. document.Table and document.SellerInformation must both be non-null.
        /// </summary>
        private FajlDokumentSvDokPTPrKrome FillSvDokPtPrKrome(FormalizedTradingDocument document)
        {
            return new FajlDokumentSvDokPTPrKrome
            {
                SodFHZh2 = FillSodFhZh2(document.Table),
                SvDokPTPr = FillSvDokPtPr(document.SellerInformation)
            };
        }

        /// <summary>
        /// Fills identity, name, facts, correction and currency for the seller's document.
        /// PoFaktHZh is a fixed enum member and everything else comes from SellerInformation.
        /// FactsOfEconomicLife and UnitOfCashMeasurement must be present, while CorrectionInfoEx
        /// may be null.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPr FillSvDokPtPr(SellerInformation sellerInformation)
        {
            return new FajlDokumentSvDokPTPrKromeSvDokPTPr
            {
                IdentDok = new FajlDokumentSvDokPTPrKromeSvDokPTPrIdentDok
                {
                    NomDokPT = sellerInformation.DocumentNumber,
                    DataDokPT = ConverterUtils.GetShortDateString(sellerInformation.DocumentDate)
                },
                NaimDok = new FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDok
                {
                    NaimDokOpr = sellerInformation.DocumentName,
                    PoFaktHZh = FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDokPoFaktHZh.Dokumentoperedachetovarapritorgovyhoperacijah
                },
                SodFHZh1 = FillSodFhZh1(sellerInformation.FactsOfEconomicLife),
                IsprDokPT = FillIsprDokPT(sellerInformation.CorrectionInfoEx),
                DenIzm = FillDenIzm(sellerInformation.UnitOfCashMeasurement)
            };
        }

        /// <summary>
        /// Copies the currency code and name. The rate is optional, so KursVal and its Specified
        /// flag are set together only when CurrencyRate has a value; otherwise the flag stays false
        /// and KursVal stays zero.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm FillDenIzm(UnitOfCashMeasurement unitOfCashMeasurement)
        {
            var result = new FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm
            {
                KodOKV = unitOfCashMeasurement.CurrencyCode,
                NaimOKV = unitOfCashMeasurement.Currency
            };
            if (unitOfCashMeasurement.CurrencyRate != null)
            {
                result.KursVal = unitOfCashMeasurement.CurrencyRate.Value;
                result.KursValSpecified = true;
            }
            return result;
        }

        /// <summary>
        /// A null correction means the element is omitted. Otherwise the number is written as text,
        /// so 3 becomes "3", and FillCorrectionInfoEx reads it back with int.Parse.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT FillIsprDokPT(CorrectionInfoEx correctionInfoEx)
        {
            if (correctionInfoEx == null)
            {
                return null;
            }
            return new FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT
            {
                NomIsprDokPT = correctionInfoEx.Number.ToString(),
                DataIsprDokPT = ConverterUtils.GetShortDateString(correctionInfoEx.Date)
            };
        }

        /// <summary>
        /// Maps all five participant roles through the same FillUchastnikTip, and a null role stays
        /// null. ReasonOfDeliveries and AdditionalInformationInvoice go through their own helpers.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1 FillSodFhZh1(InformationAboutParticipant fact)
        {
            return new FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1
            {
                VidOperacii = fact.TypeOfOperation,
                IdGosKon = fact.IdStateContract,
                Pokupatel = FillUchastnikTip(fact.Buyer),
                GruzPoluch = FillUchastnikTip(fact.Consignee),
                GruzOtpr = FillUchastnikTip(fact.Supplier),
                Perevozchik = FillUchastnikTip(fact.Carrier),
                Prodavec = FillUchastnikTip(fact.Seller),
                Osnovanie = FillOsnovanie(fact.ReasonOfDeliveries),
                InfPolFHZh1 = FillInfPolFHZh1(fact.AdditionalInformationInvoice)
            };
        }

        /// <summary>
        /// Returns null when the invoice has no populated public properties, which leaves the
        /// element out. Otherwise copies the file identifier and the text rows, which become an
        /// empty array when there are none.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 FillInfPolFHZh1(AdditionalInformationInvoice additionalInformation)
        {
            if (additionalInformation.ArePublicPropertiesEmpty())
            {
                return null;
            }
            var textInfTips = FillTekstInfTip(additionalInformation);
            return new FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1
            {
                IdFajlInfPol = additionalInformation.FileIdentifier,
                TekstInf = textInfTips.ToArray()
            };
        }

        /// <summary>
        /// Shared by the delivery section, the invoice information and the per-product rows.
        /// Returns an empty list, not null, when the argument or its TextInf is null or TextInf has
        /// no items. Otherwise it produces one TekstInfTip per row in order, copying Identif and
        /// Znachen unchanged.
        /// </summary>
        private static List<TekstInfTip> FillTekstInfTip(AdditionalInformationInvoice additionalInformation)
        {
            List<TekstInfTip> textInfTips = new List<TekstInfTip>();
            if (additionalInformation != null && additionalInformation.TextInf != null && additionalInformation.TextInf.Any())
            {
                textInfTips = additionalInformation.TextInf.Select(a => new TekstInfTip
                {
                    Identif = a.Identif, 
                    Znachen = a.Znachen
                })
                .ToList();
            }
            return textInfTips;
        }

        /// <summary>
        /// Produces one basis element per reason in input order, with dates going through
        /// ConverterUtils. Null input gives null and an empty sequence gives an empty array. On the
        /// way back, FillReasonOfDeliveries turns an empty array into null.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie[] FillOsnovanie(IEnumerable<Entity.Knd1115125.ReasonOfDelivery> reasonOfDeliveries)
        {
            if (reasonOfDeliveries == null)
            {
                return null;
            }
            return reasonOfDeliveries.Select(a => new FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie
            {
                DataOsn = ConverterUtils.GetShortDateString(a.DocumentDate),
                DopSvOsn = a.OtherInfo,
                NaimOsn = a.DocumentName,
                NomOsn = a.DocumentNumber
            }).ToArray();
        }

        /// <summary>
        /// Used for every participant role, not only the seller. Contact, bank and address data are
        /// each optional, but the identity block is required: FillIdSv throws for a participant of
        /// an unmapped subtype.
        /// </summary>
        private UchastnikTip FillUchastnikTip(EconomicLifeParticipiantInfo seller)
        {
            if (seller == null)
            {
                return null;
            }
            
            return new UchastnikTip
            {
                StruktPodr = seller.StructuredUnit,
                OKPO = seller.Okpo,
                Kontakt = FillKontakt(seller.ContactData),
                BankRekv = FillBankRekv(seller.BankingData),
                Adres = FillAdres(seller.AddressData),
                IdSv = FillIdSv(seller),
                InfDljaUchast = seller.InfoForDocflowParticipiant
            };
        }

        /// <summary>
        /// Picks the identity shape by runtime subtype. Ip and Fl participants give person items
        /// directly, while foreign and Ul participants are both wrapped in an SvOrg element with a
        /// different inner item. The tests run in this order and the first match decides.
        /// FillEconomicLifeParticipiantInfo performs the reverse dispatch.
        /// </summary>
        private static UchastnikTipIdSv FillIdSv(EconomicLifeParticipiantInfo seller)
        {
            var result = new UchastnikTipIdSv();
            
            if (seller is IpEconomicLifeParticipiantInfo)
            {
                var info = (IpEconomicLifeParticipiantInfo)seller;
                result.Item = new SvIPTip
                {
                    INNFL = info.Inn,
                    InyeSved = info.OtherInfo,
                    SvGosRegIP = info.CertificateOfStateRegistration,
                    FIO = FillFio(info.Initials)
                };
            }
            else if (seller is ForeignEconomicLifeParticipiantInfo)
            {
                var info = (ForeignEconomicLifeParticipiantInfo)seller;
                result.Item = new UchastnikTipIdSvSvOrg
                {
                    Item = new UchastnikTipIdSvSvOrgInOrg
                    {
                        InyeSved = info.OtherInfo,
                        NaimOrg = info.Name,
                        Strana = info.Country
                    }
                };
            }
            else if (seller is UlEconomicLifeParticipiantInfo)
            {
                var info = (UlEconomicLifeParticipiantInfo)seller;
                result.Item = new UchastnikTipIdSvSvOrg
                {
                    Item = new UchastnikTipIdSvSvOrgSvJuL
                    {
                        INNJuL = info.Inn,
                        KPP = info.Kpp,
                        NaimOrg = info.Name
                    }
                };
            }
            else if (seller is FlEconomicLifeParticipiantInfo)
            {
                var info = (FlEconomicLifeParticipiantInfo)seller;
                result.Item = new SvFlTip
                {
                    INNFL = info.Inn,
                    InyeSved = info.OtherInfo,
                    FIO = FillFio(info.Initials)
                };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip seller: " + seller.GetType());
            }
            return result;
        }

        /// <summary>
        /// Copies the three name parts. The argument must be non-null, since its members are read
        /// without a check. FillInitials is the inverse.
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
        /// Writes exactly one address form, tried in a fixed priority: a populated Russian address,
        /// then a populated foreign address, then a non-empty unique address number. A null
        /// addressData just omits the address. A non-null one with none of the three filled throws
        /// ArgumentException.
        /// </summary>
        private static AdresTip FillAdres(AddressData addressData)
        {
            if (addressData == null)
            {
                return null;
            }
            AdresTip address;
            if (!addressData.RussianAddress.ArePublicPropertiesEmpty())
            {
                address = new AdresTip
                {
                    Item = new AdrRFTip
                    {
                        Gorod = addressData.RussianAddress.City,
                        Dom = addressData.RussianAddress.House,
                        Indeks = addressData.RussianAddress.ZipCode,
                        Kvart = addressData.RussianAddress.Apartment,
                        KodRegion = addressData.RussianAddress.RegionCode,
                        Korpus = addressData.RussianAddress.Building,
                        NaselPunkt = addressData.RussianAddress.Locality,
                        Rajon = addressData.RussianAddress.District,
                        Ulica = addressData.RussianAddress.Street
                    }
                };
            }
            else if (!addressData.ForeignAddress.ArePublicPropertiesEmpty())
            {
                address = new AdresTip
                {
                    Item = new AdrInfTip
                    {
                        AdrTekst = addressData.ForeignAddress.Address,
                        KodStr = addressData.ForeignAddress.CountryCode
                    }
                };
            }
            else if (!string.IsNullOrEmpty(addressData.UniqueAddressNumber))
            {
                // The unique number is stored as a bare string in Item, and FillAddressData
                // recognises this case by the string type.
                address = new AdresTip
                {
                    Item = addressData.UniqueAddressNumber
                };
            }
            else
            {
                throw new ArgumentException("Neizvestnyj adres");
            }
            
            return address;
        }

        /// <summary>
        /// Copies the account number and the bank's identifier, correspondent account and name. The
        /// nested SvBank element is created whenever banking data exists, even if its three fields
        /// are null.
        /// </summary>
        private static UchastnikTipBankRekv FillBankRekv(BankingData bankingData)
        {
            if (bankingData == null)
            {
                return null;
            }
            return new UchastnikTipBankRekv
            {
                NomerScheta = bankingData.AccountNumber,
                SvBank = new UchastnikTipBankRekvSvBank
                {
                    BIK = bankingData.BankingIdentificator,
                    KorSchet = bankingData.CorrespondentAccount,
                    NaimBank = bankingData.BankName
                }
            };
        }

        /// <summary>
        /// Copies phone and e-mail; null contact data omits the element.
        /// </summary>
        private static KontaktTip FillKontakt(ContactData contactData)
        {
            if (contactData == null)
            {
                return null;
            }
            return new KontaktTip
            {
                Tlf = contactData.TelephoneNumber,
                JelPochta = contactData.Email
            };
        }

        /// <summary>
        /// Maps the product rows and the totals row. A null product list yields an empty SvTov
        /// array, while a null totals row yields a null Vsego.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSodFHZh2 FillSodFhZh2(ConsigmentTable table)
        {
            return new FajlDokumentSvDokPTPrKromeSodFHZh2
            {
                SvTov = FillSvTov(table.Products),
                Vsego = FillVsego(table.ResultString)
            };
        }

        /// <summary>
        /// On the entity side the totals carry weights and amounts as strings.
        /// ConvertStringToDecimal parses each one, and its Specified flag is true whenever the
        /// string is non-empty. An unparseable non-empty text such as "n/a" is therefore written as
        /// 0 with the flag set. Quantity and the amount including taxes are copied without
        /// conversion.
        /// </summary>
        private FajlDokumentSvDokPTPrKromeSodFHZh2Vsego FillVsego(ConsigmentTableResultString vsego)
        {
            if (vsego == null)
            {
                return null;
            }
            return new FajlDokumentSvDokPTPrKromeSodFHZh2Vsego
            {
                KolMestVs = vsego.Quantity,
                BruttoVs = ConvertStringToDecimal(vsego.Brutto),
                BruttoVsSpecified = !string.IsNullOrEmpty(vsego.Brutto),
                NettoVs = ConvertStringToDecimal(vsego.Netto),
                NettoVsSpecified = !string.IsNullOrEmpty(vsego.Netto),
                StUchNDSVs = vsego.TotalAmountIncludingTaxes,
                StBezNDSVs = ConvertStringToDecimal(vsego.TotalAmountExcludingTaxes),
                StBezNDSVsSpecified = !string.IsNullOrEmpty(vsego.TotalAmountExcludingTaxes),
                SumNDSVs = ConvertStringToDecimal(vsego.TaxAmount),
                SumNDSVsSpecified = !string.IsNullOrEmpty(vsego.TaxAmount)
            };
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Any, so "1,234.5" reads as 1234.5
        /// with the comma taken as a group separator. Surrounding white space, a sign and
        /// parentheses are also accepted. Null, empty or unparseable input returns 0 rather than
        /// throwing, and callers decide presence from the string separately.
        /// </summary>
        private static decimal ConvertStringToDecimal(string value)
        {
            if (!decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
            {
                return decimal.Zero;
            }
            return result;
        }

        /// <summary>
        /// Builds one SvTovTip per product in list order. Nullable decimals map to a value plus a
        /// Specified flag: UnitRate 150.00 gives Cena 150.00 with CenaSpecified true, while null
        /// gives Cena 0 with the flag false. Netto has no flag here and becomes 0 when null. The
        /// row list is wrapped in a temporary invoice so FillTekstInfTip can be reused, which gives
        /// an empty array when there are no rows.
        /// </summary>
        private SvTovTip[] FillSvTov(List<ConsigmentProduct> products)
        {
            var result = new List<SvTovTip>();
            
            if (products == null)
            {
                return result.ToArray();
            }

            // AddRange materialises all rows before the method returns, so an unknown tax-rate
            // text in any row throws ArgumentException and no array is produced.
            result.AddRange(
                products.Select(l => new SvTovTip
                    {
                        Brutto = l.Brutto ?? decimal.Zero,
                        BruttoSpecified = l.Brutto != null,
                        VidUpak = l.ContainerType,
                        NomTov = l.ProductNumber,
                        OKEI_Tov = l.UnitCode,
                        NaimEdIzm = l.UnitName,
                        NettoPeredano = l.Netto ?? decimal.Zero,
                        Mesto = ConvertStringToDecimal(l.Place),
                        MestoSpecified = !string.IsNullOrEmpty(l.Place),
                        KolMest = l.Quantity,
                        ArtikulTov = l.Articul,
                        Cena = l.UnitRate ?? decimal.Zero,
                        CenaSpecified = l.UnitRate != null,
                        KodTov = l.Code,
                        HarakterTov = l.Description,
                        NaimTov = l.Name,
                        SortTov = l.Sort,
                        StUchNDS = l.TotalAmountIncludingTaxes,
                        StBezNDSSpecified = l.TotalAmountExcludingTaxes != null,
                        StBezNDS = l.TotalAmountExcludingTaxes ?? decimal.Zero,
                        NalSt = ConvertStringToTaxRate(l.TaxRateString),
                        NalStSpecified = !string.IsNullOrEmpty(l.TaxRateString),
                        SumNDS = l.TaxAmount ?? decimal.Zero,
                        SumNDSSpecified = l.TaxAmount != null,
                        KorSchDebet = l.OffsettingEntryDebit,
                        KorSchKredit = l.OffsettingEntryCredit,
                        NadlOtp = l.QuantityToSend ?? decimal.Zero,
                        NadlOtpSpecified = l.QuantityToSend != null,
                        InfPolFHZh2 = FillTekstInfTip(new AdditionalInformationInvoice { TextInf = l.AdditionalInformations }).ToArray()
                    }
                ));
            return result.ToArray();
        }

        /// <summary>
        /// Empty or white-space text maps to bezNDS before the switch. Any other text must equal
        /// one of the constants exactly: "20/120" gives Item20120, while "20 %" or "20/120 " throws
        /// ArgumentException naming the value. FillSvTov sets NalStSpecified with IsNullOrEmpty
        /// instead, so " " is written as bezNDS with the flag set, while null or "" leaves the flag
        /// false.
        /// </summary>
        private static SvTovTipNalSt ConvertStringToTaxRate(string taxRate)
        {
            if (string.IsNullOrWhiteSpace(taxRate))
            {
                return SvTovTipNalSt.bezNDS;
            }
            switch (taxRate)
            {
                case TaxRate0: return SvTovTipNalSt.Item0;
                case TaxRate10: return SvTovTipNalSt.Item10;
                case TaxRate18: return SvTovTipNalSt.Item18;
                case TaxRate20: return SvTovTipNalSt.Item20;
                case TaxRate10110: return SvTovTipNalSt.Item10110;
                case TaxRate18118: return SvTovTipNalSt.Item18118;
                case TaxRate20120: return SvTovTipNalSt.Item20120;
                case TaxRateWithoutRate: return SvTovTipNalSt.bezNDS;
                case NdsCalcTaxAgent: return SvTovTipNalSt.NdsCalcTaxAgent;
                default: throw new ArgumentException($"Neizvestnoe znachenie Nalogovoj stavki: {taxRate}!");
            }
        }

        /// <summary>
        /// Writes values from the parsed tree onto the given entity and returns that same instance.
        /// Only document is null-checked. rawXml and its Dokument, SvDokPTPrKrome, SvDokPTPr,
        /// IdentDok, SodFHZh2, Podpisant and SodFHZh3 are dereferenced directly. document.Sender
        /// and document.Recipient must already exist, because only their Identifier is assigned.
        /// </summary>
        public static FormalizedTradingDocument Convert(FormalizedTradingDocument document, Document.FormalizedTrading.FormalizedTrading rawXml)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            
            // Rejoins the separate date and time texts with a space, mirroring the split made by
            // the instance Convert, and parses them as one value.
            document.DocumentCreationDateTime = ConverterUtils.GetDateAndTimeFromString(rawXml.Dokument.DataInfPr + " " + rawXml.Dokument.VremInfPr);
            // The number and date come from the same IdentDok fields that FileSellerInformation
            // also copies into SellerInformation.
            document.Number = rawXml.Dokument.SvDokPTPrKrome.SvDokPTPr.IdentDok.NomDokPT;
            document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SvDokPTPrKrome.SvDokPTPr.IdentDok.DataDokPT);
            document.FileIdentifier = rawXml.IdFajl;
            document.ProgramVersion = rawXml.VersProg;
            document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
            document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
            document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
            // The operator is replaced only when the tree has operator data. Otherwise any
            // Operator already on the entity is kept unchanged.
            if (rawXml.SvUchDokObor.SvOJeDOtpr != null)
            {
                document.Operator = new EdxOperator
                {
                    Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO,
                    Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL,
                    Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg
                };
            }
            document.WarrantDocument = rawXml.Dokument.OsnDoverOrgSost;
            // The remaining sections are rebuilt from scratch and overwrite what the entity held.
            // Each helper below throws on tree values it does not map.
            document.SellerInformation = FileSellerInformation(rawXml.Dokument.SvDokPTPrKrome);
            document.Signers = FillSigners(rawXml.Dokument.Podpisant);
            document.Table = FillTable(rawXml.Dokument.SvDokPTPrKrome.SodFHZh2);
            document.InformationAboutDelivery = FillInformationAboutDelivery(rawXml.Dokument.SodFHZh3);
            return document;
        }

        /// <summary>
        /// Rebuilds the delivery section. DateOfDelivery takes whatever GetDateFromString returns
        /// for DataOtpusk. InformationField is always a new invoice, and its row list is empty when
        /// the tree has no rows.
        /// </summary>
        private static FormalizedTraidingInformationAboutDelivery FillInformationAboutDelivery(FajlDokumentSodFHZh3 sodFhZh3)
        {
            return new FormalizedTraidingInformationAboutDelivery
            {
                PersonWhoDelivery = FillPersonWhoDelivery(sodFhZh3.SvLicOtpGruz),
                Attachment = sodFhZh3.KolPril,
                ContentsOfOperation = sodFhZh3.SodOper,
                DateOfDelivery = ConverterUtils.GetDateFromString(sodFhZh3.DataOtpusk),
                WayBill = GetWayBill(sodFhZh3.TranNakl),
                InformationField = FillAdditionalInformationInvoice(sodFhZh3.InfPolFHZh3)
                
            };
        }

        /// <summary>
        /// Wraps the delivery rows in an invoice without a file identifier. The InfPolFHZh1
        /// overload further down also copies IdFajlInfPol.
        /// </summary>
        private static AdditionalInformationInvoice FillAdditionalInformationInvoice(TekstInfTip[] infPolFhZh3)
        {
            var additionalInformaionRows = AdditionalInformationRows(infPolFhZh3);
            return new AdditionalInformationInvoice
            {
                TextInf = additionalInformaionRows
            };
        }

        /// <summary>
        /// Null input gives null. The result is a deferred LINQ query, not a list: the WayBill
        /// objects are created on each enumeration. Changes made to the items of one enumeration
        /// are therefore not seen by the next.
        /// </summary>
        private static IEnumerable<WayBill> GetWayBill(FajlDokumentSodFHZh3TranNakl[] tranNakl)
        {
            if (tranNakl == null)
            {
                return null;
            }

            return tranNakl.Select(a =>
            {
                var result = new WayBill
                {
                    Number = a.NomTranNakl
                };
                // An empty date text leaves DateSpecified false. A non-empty text sets it true,
                // and if GetDateFromString cannot parse it, the date falls back to
                // DateTime.MinValue while the flag stays true.
                if (!string.IsNullOrEmpty(a.DataTranNakl))
                {
                    result.DateSpecified = true;
                    result.Date = ConverterUtils.GetDateFromString(a.DataTranNakl) ?? DateTime.MinValue;
                }
                return result;
            });
        }

        /// <summary>
        /// Reverses FillSvLicOtpGruz. Returns null when the element or its Item is missing, sends
        /// InLico and RabOrgProd items to the overloads below, and throws for any other Item type.
        /// </summary>
        private static Entity.Knd1115125.PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSodFHZh3SvLicOtpGruz svLicPer)
        {
            if (svLicPer == null ||
                svLicPer.Item == null)
            {
                return null;
            }
            var inLico = svLicPer.Item as FajlDokumentSodFHZh3SvLicOtpGruzInLico;
            if (inLico != null)
            {
                return FillPersonWhoDelivery(inLico);
            }
            var rabOrgProd = svLicPer.Item as FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd;
            if (rabOrgProd != null)
            {
                return FillPersonWhoDelivery(rabOrgProd);
            }
            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// A RabOrgProd element becomes an EmployeeOfSellerOrganization with name, authority,
        /// position and other information. FIO must be present, since FillInitials reads it
        /// directly.
        /// </summary>
        private static Entity.Knd1115125.PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd item)
        {
            return new Entity.Knd1115125.EmployeeOfSellerOrganization
            {
                PersonName = FillInitials(item.FIO),
                Authority = item.OsnPoln,
                Position = item.Dolzhnost,
                OtherInformation = item.InyeSved
            };
        }

        /// <summary>
        /// An InLico item holds either a PredOrgPer or an FL item. A PredOrgPer becomes an
        /// AgentOfOrganization with all six fields, and an FL item becomes an
        /// EmployeeOfSellerOrganizationFl. Any other inner type throws.
        /// </summary>
        private static Entity.Knd1115125.PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSodFHZh3SvLicOtpGruzInLico item)
        {
            var itemPredOrgPer = item.Item as FajlDokumentSodFHZh3SvLicOtpGruzInLicoPredOrgPer;
            if (itemPredOrgPer != null)
            {
                var per = itemPredOrgPer;
                return new Entity.Knd1115125.AgentOfOrganization
                {
                    PersonName = FillInitials(per.FIO),
                    Position = per.Dolzhnost,
                    OtherInformation = per.InyeSved,
                    AuthorityOfAgent = per.OsnPolnPredPer,
                    AuthorityOfDelivery = per.OsnDoverOrgPer,
                    OrganizationName = per.NaimOrgPer
                };
            }
            var itemInFl = item.Item as FajlDokumentSodFHZh3SvLicOtpGruzInLicoFL;
            if (itemInFl == null)
            {
                throw new InvalidOperationException("Neizvestnyj tip");
            }
            // Only the name and OsnDoverFLPer are read from the FL item.
            var perFl = itemInFl;
            return new Entity.Knd1115125.EmployeeOfSellerOrganizationFl
            {
                PersonName = FillInitials(perFl.FIO),
                Authority = perFl.OsnDoverFLPer
            };
        }

        /// <summary>
        /// Rebuilds the goods table; sodFhZh2 must be non-null and its totals row may be null. Rows
        /// are appended to the Products list of the new ConsigmentTable rather than assigned.
        /// </summary>
        private static ConsigmentTable FillTable(FajlDokumentSvDokPTPrKromeSodFHZh2 sodFhZh2)
        {
            var result = new ConsigmentTable
            {
                ResultString = ConvertTableResultString(sodFhZh2.Vsego)
            };
            result.Products.AddRange(ConvertProducts(sodFhZh2.SvTov));
            return result;
        }

        /// <summary>
        /// Reverses FillSvTov. Each Specified flag decides between the value and null, so
        /// CenaSpecified false gives UnitRate null even if Cena holds a number. Netto has no flag
        /// and always receives NettoPeredano, so a null Netto sent out comes back as 0. Place
        /// becomes invariant text only when MestoSpecified is set, and the tax-rate text only when
        /// NalStSpecified is set.
        /// </summary>
        private static IEnumerable<ConsigmentProduct> ConvertProducts(SvTovTip[] svTov)
        {
            var result = new List<ConsigmentProduct>();
            if (svTov == null)
            {
                return result;
            }
            result.AddRange(
                svTov.Select(l => new ConsigmentProduct
                    {
                        Articul = l.ArtikulTov,
                        Brutto = l.BruttoSpecified ? l.Brutto : (decimal?)null,
                        Code = l.KodTov,
                        ContainerType = l.VidUpak,
                        Description = l.HarakterTov,
                        Name = l.NaimTov,
                        Netto = l.NettoPeredano,
                        Place = l.MestoSpecified ? l.Mesto.ToString(CultureInfo.InvariantCulture) : null,
                        Quantity = l.KolMest,
                        ProductNumber = l.NomTov,
                        Sort = l.SortTov,
                        TaxAmount = l.SumNDSSpecified ? l.SumNDS : (decimal?)null,
                        TaxRateString = l.NalStSpecified ? ConvertToString(l.NalSt ) : null,
                        TotalAmountExcludingTaxes = l.StBezNDSSpecified ? l.StBezNDS : (decimal?)null,
                        TotalAmountIncludingTaxes = l.StUchNDS,
                        UnitCode = l.OKEI_Tov,
                        UnitName = l.NaimEdIzm,
                        UnitRate = l.CenaSpecified ? l.Cena : (decimal?)null,
                        OffsettingEntryCredit = l.KorSchKredit,
                        OffsettingEntryDebit = l.KorSchDebet,
                        QuantityToSend = l.NadlOtpSpecified ? l.NadlOtp : (decimal?)null,
                        AdditionalInformations = AdditionalInformationRows(l.InfPolFHZh2)
                    }
                ));
            return result;
        }

        /// <summary>
        /// Inverts ConvertStringToTaxRate for every enum member it produces; for example, Item18118
        /// gives back the TaxRate18118 text. A rate sent out as " " comes back as
        /// TaxRateWithoutRate. An undefined member throws ArgumentException.
        /// </summary>
        private static string ConvertToString(SvTovTipNalSt taxRateValue)
        {
            switch (taxRateValue)
            {
                case SvTovTipNalSt.Item0: return TaxRate0;
                case SvTovTipNalSt.Item10: return TaxRate10;
                case SvTovTipNalSt.Item18: return TaxRate18;
                case SvTovTipNalSt.Item20: return TaxRate20;
                case SvTovTipNalSt.Item10110: return TaxRate10110;
                case SvTovTipNalSt.Item18118: return TaxRate18118;
                case SvTovTipNalSt.Item20120: return TaxRate20120;
                case SvTovTipNalSt.bezNDS: return TaxRateWithoutRate;
                case SvTovTipNalSt.NdsCalcTaxAgent: return NdsCalcTaxAgent;
                default: throw new ArgumentException("Neizvestnoe znachenie Nalogovoj stavki!");
            }
        }

        /// <summary>
        /// Reverses FillVsego. Each flagged decimal becomes invariant text only when its flag is
        /// set, so "1,234.5" comes back as "1234.5" and "n/a" as "0". Quantity and the amount
        /// including taxes are copied unchanged. Null gives null.
        /// </summary>
        private static ConsigmentTableResultString ConvertTableResultString(FajlDokumentSvDokPTPrKromeSodFHZh2Vsego sumString)
        {
            if (sumString == null)
            {
                return null;
            }
            return new ConsigmentTableResultString
            {
                Brutto = sumString.BruttoVsSpecified ? sumString.BruttoVs.ToString(CultureInfo.InvariantCulture) : null,
                Netto = sumString.NettoVsSpecified ? sumString.NettoVs.ToString(CultureInfo.InvariantCulture) : null,
                Quantity = sumString.KolMestVs,
                TaxAmount = sumString.SumNDSVsSpecified ? sumString.SumNDSVs.ToString(CultureInfo.InvariantCulture) : null,
                TotalAmountExcludingTaxes = sumString.StBezNDSVsSpecified ? sumString.StBezNDSVs.ToString(CultureInfo.InvariantCulture) : null,
                TotalAmountIncludingTaxes = sumString.StUchNDSVs
            };
        }

        /// <summary>
        /// Rebuilds each signer in order. Both identity helpers run on the same Item, and at most
        /// one returns non-null, depending on whether Item is an SvIPTip or a JuL element. For any
        /// other Item, both stay null. Status and area of authority go through switches that throw
        /// on unmapped values.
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
            })
            .ToList();
        }

        /// <summary>
        /// Inverse of FillAreaOfAuthority; values outside Item1 through Item3 throw with the value
        /// in the message.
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
                default:
                    throw new InvalidOperationException("Neizvestnyj tip oblPoln: " + oblPoln);
            }
        }

        /// <summary>
        /// Inverse of FillSignerPersonStatus; for example, Item1 maps back to
        /// EmployeeOfTheOrganizationSellerOfGoods.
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
        /// Returns null when the item is not a JuL element. Otherwise copies the organization data,
        /// job title and the three name parts, which requires FIO to be non-null.
        /// </summary>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            var itemFajlDokumentPodpisantJuL = item as FajlDokumentPodpisantJuL;
            if (itemFajlDokumentPodpisantJuL == null)
            {
                return null;
            }
            return new JuristicPersonSigner
            {
                Inn = itemFajlDokumentPodpisantJuL.INNJuL,
                OrganizationName = itemFajlDokumentPodpisantJuL.NaimOrg,
                OtherInformation = itemFajlDokumentPodpisantJuL.InyeSved,
                FirstName = itemFajlDokumentPodpisantJuL.FIO.Imja,
                LastName = itemFajlDokumentPodpisantJuL.FIO.Familija,
                MiddleName = itemFajlDokumentPodpisantJuL.FIO.Otchestvo,
                JobTitle = itemFajlDokumentPodpisantJuL.Dolzhn
            };
        }

        /// <summary>
        /// Returns null unless the item is an SvIPTip. Otherwise copies the INN, registration text,
        /// other information and name parts, reading FIO without a null check.
        /// </summary>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            if (!(item is SvIPTip itemSvIPTip))
            {
                return null;
            }
            return new IndividualEntrepreneurSigner
            {
                FirstName = itemSvIPTip.FIO.Imja,
                Inn = itemSvIPTip.INNFL,
                LastName = itemSvIPTip.FIO.Familija,
                MiddleName = itemSvIPTip.FIO.Otchestvo,
                OtherInformation = itemSvIPTip.InyeSved,
                RegistrationRequisites = itemSvIPTip.SvGosRegIP
            };
        }

        /// <summary>
        /// Collects the seller's document details. DocumentDate is set only when the date text
        /// parses; otherwise it keeps the default of a new SellerInformation. SodFHZh1, DenIzm,
        /// NaimDok and IdentDok must be present, while IsprDokPT may be null.
        /// </summary>
        private static SellerInformation FileSellerInformation(FajlDokumentSvDokPTPrKrome svDokPtPrKrome)
        {
            var result = new SellerInformation
            {
                FactsOfEconomicLife = FillFactsOfEconomicLife(svDokPtPrKrome.SvDokPTPr.SodFHZh1),
                UnitOfCashMeasurement = FillUnitOfCashMeasurement(svDokPtPrKrome.SvDokPTPr.DenIzm),
                CorrectionInfoEx = FillCorrectionInfoEx(svDokPtPrKrome.SvDokPTPr.IsprDokPT),
                DocumentName = svDokPtPrKrome.SvDokPTPr.NaimDok.NaimDokOpr,
                DocumentNumber = svDokPtPrKrome.SvDokPTPr.IdentDok.NomDokPT
            };
            var documentDate = ConverterUtils.GetDateFromString(svDokPtPrKrome.SvDokPTPr.IdentDok.DataDokPT);
            if (documentDate.HasValue)
            {
                result.DocumentDate = documentDate.Value;
            }
            return result;
        }

        /// <summary>
        /// Null gives null. The number text goes through int.Parse with the current culture, so
        /// text such as "3a" throws FormatException and a value beyond int range throws
        /// OverflowException.
        /// </summary>
        private static CorrectionInfoEx FillCorrectionInfoEx(FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT isprDokPt)
        {
            if (isprDokPt == null)
            {
                return null;
            }
            return new CorrectionInfoEx
            {
                Date = ConverterUtils.GetDateFromString(isprDokPt.DataIsprDokPT),
                Number = int.Parse(isprDokPt.NomIsprDokPT)
            };
        }

        /// <summary>
        /// denIzm must be non-null. The rate is copied only when KursValSpecified is set, so a 0
        /// with the flag false comes back as no rate at all.
        /// </summary>
        private static UnitOfCashMeasurement FillUnitOfCashMeasurement(FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm denIzm)
        {
            var result = new UnitOfCashMeasurement
            {
                CurrencyCode = denIzm.KodOKV,
                Currency = denIzm.NaimOKV
            };
            if (denIzm.KursValSpecified)
            {
                result.CurrencyRate = denIzm.KursVal;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds all five participant roles with the same helper, and a missing role stays null.
        /// The invoice information is always a non-null object.
        /// </summary>
        private static InformationAboutParticipant FillFactsOfEconomicLife(FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1 sodFhZh1)
        {
            var result = new InformationAboutParticipant
            {
                Seller = FillEconomicLifeParticipiantInfo(sodFhZh1.Prodavec),
                Buyer = FillEconomicLifeParticipiantInfo(sodFhZh1.Pokupatel),
                Supplier = FillEconomicLifeParticipiantInfo(sodFhZh1.GruzOtpr),
                Consignee = FillEconomicLifeParticipiantInfo(sodFhZh1.GruzPoluch),
                Carrier = FillEconomicLifeParticipiantInfo(sodFhZh1.Perevozchik),
                IdStateContract = sodFhZh1.IdGosKon,
                ReasonOfDeliveries = FillReasonOfDeliveries(sodFhZh1.Osnovanie),
                TypeOfOperation = sodFhZh1.VidOperacii,
                AdditionalInformationInvoice = FillAdditionalInformationInvoice(sodFhZh1.InfPolFHZh1)
            };
            
            return result;
        }

        /// <summary>
        /// A missing element gives an empty invoice rather than null, so callers can read
        /// AdditionalInformationInvoice without a null check. Otherwise the file identifier and
        /// rows are copied.
        /// </summary>
        private static AdditionalInformationInvoice FillAdditionalInformationInvoice(FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 additionalInformation)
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
        /// Returns a new empty list, never null, for null or zero-length input. Otherwise it
        /// produces one row per TekstInfTip in order, with Identif and Znachen unchanged, mirroring
        /// FillTekstInfTip.
        /// </summary>
        private static List<AdditionalInformationRow> AdditionalInformationRows(TekstInfTip[] tekstInf)
        {
            List<AdditionalInformationRow> result = new List<AdditionalInformationRow>();
            if (tekstInf != null && tekstInf.Any())
            {
                result = tekstInf.Select(a =>
                        new AdditionalInformationRow
                        {
                            Identif = a.Identif,
                            Znachen = a.Znachen
                        })
                        .ToList();
            }
            return result;
        }

        /// <summary>
        /// Unlike most list helpers here, both null and an empty array give null instead of an
        /// empty list. Each reason's date goes through GetDateFromString.
        /// </summary>
        private static List<Entity.Knd1115125.ReasonOfDelivery> FillReasonOfDeliveries(FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie[] osnPer)
        {
            if (osnPer == null || osnPer.Length == 0)
            {
                return null;
            }
            return osnPer.Select(a => new Entity.Knd1115125.ReasonOfDelivery
            {
                DocumentDate = ConverterUtils.GetDateFromString(a.DataOsn),
                DocumentName = a.NaimOsn,
                DocumentNumber = a.NomOsn,
                OtherInfo = a.DopSvOsn
            }).ToList();
        }

        /// <summary>
        /// Reverses FillIdSv. The runtime type of IdSv.Item, and for SvOrg elements the type of its
        /// inner Item, selects the participant subtype; an unmapped type at either level throws.
        /// IdSv must be non-null. After the identity part, the address, bank, contact and remaining
        /// scalar fields are copied onto whichever subtype was built.
        /// </summary>
        private static EconomicLifeParticipiantInfo FillEconomicLifeParticipiantInfo(UchastnikTip svProd)
        {
            if (svProd == null)
            {
                return null;
            }
            EconomicLifeParticipiantInfo result;
            if (svProd.IdSv.Item is SvIPTip itemSvIPTip)
            {
                result = new IpEconomicLifeParticipiantInfo
                {
                    Inn = itemSvIPTip.INNFL,
                    Initials = FillInitials(itemSvIPTip.FIO),
                    CertificateOfStateRegistration = itemSvIPTip.SvGosRegIP,
                    OtherInfo = itemSvIPTip.InyeSved
                };
            }
            else if (svProd.IdSv.Item is SvFlTip)
            {
                var item = (SvFlTip)svProd.IdSv.Item;
                result = new FlEconomicLifeParticipiantInfo
                {
                    Inn = item.INNFL,
                    Initials = FillInitials(item.FIO),
                    OtherInfo = item.InyeSved
                };
            }
            else if (svProd.IdSv.Item is UchastnikTipIdSvSvOrg)
            {
                var item = (UchastnikTipIdSvSvOrg)svProd.IdSv.Item;
                if (item.Item is UchastnikTipIdSvSvOrgSvJuL)
                {
                    var svJuL = (UchastnikTipIdSvSvOrgSvJuL)item.Item;
                    result = new UlEconomicLifeParticipiantInfo
                    {
                        Name = svJuL.NaimOrg,
                        Inn = svJuL.INNJuL,
                        Kpp = svJuL.KPP
                    };
                }
                else if (item.Item is UchastnikTipIdSvSvOrgInOrg)
                {
                    var org = (UchastnikTipIdSvSvOrgInOrg)item.Item;
                    result = new ForeignEconomicLifeParticipiantInfo()
                    {
                        Name = org.NaimOrg,
                        OtherInfo = org.InyeSved,
                        Country = org.Strana
                    };
                }
                else
                {
                    throw new InvalidOperationException("Neizvestnyj tip svProd.IdSv.Item");
                }
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip svProd.IdSv.Item");
            }
            // These fields are common to every subtype, so they are set once after the branch
            // instead of in each case.
            result.AddressData = FillAddressData(svProd.Adres);
            result.BankingData = FillBankingData(svProd.BankRekv);
            result.ContactData = FillContactData(svProd.Kontakt);
            result.InfoForDocflowParticipiant = svProd.InfDljaUchast;
            result.Okpo = svProd.OKPO;
            result.StructuredUnit = svProd.StruktPodr;
            return result;
        }

        private static ContactData FillContactData(KontaktTip kontakt)
        {
            if (kontakt == null)
            {
                return null;
            }
            return new ContactData
            {
                Email = kontakt.JelPochta,
                TelephoneNumber = kontakt.Tlf
            };
        }

        /// <summary>
        /// The bank's name, identifier and correspondent account are copied only when SvBank is
        /// present; otherwise only the account number is kept.
        /// </summary>
        private static BankingData FillBankingData(UchastnikTipBankRekv bankRekv)
        {
            if (bankRekv == null)
            {
                return null;
            }
            var result = new BankingData
            {
                AccountNumber = bankRekv.NomerScheta
            };
            if (bankRekv.SvBank != null)
            {
                result.BankName = bankRekv.SvBank.NaimBank;
                result.BankingIdentificator = bankRekv.SvBank.BIK;
                result.CorrespondentAccount = bankRekv.SvBank.KorSchet;
            }
            return result;
        }

        /// <summary>
        /// Inverse of FillFio; fio must be non-null, since its members are read without a check.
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
        /// Sets exactly one of ForeignAddress, RussianAddress or UniqueAddressNumber according to
        /// the runtime type of Item, mirroring the three forms FillAdres writes. An Item of any
        /// other type throws InvalidOperationException, and a null address gives null.
        /// </summary>
        private static AddressData FillAddressData(AdresTip adres)
        {
            if (adres == null)
            {
                return null;
            }
            var result = new AddressData();
            switch (adres.Item)
            {
                case AdrInfTip adrInfTip:
                    var inf = adrInfTip;
                    result.ForeignAddress = new ForeignAddress
                    {
                        Address = inf.AdrTekst,
                        CountryCode = inf.KodStr
                    };
                    break;
                case AdrRFTip _:
                    var rf = (AdrRFTip) adres.Item;
                    result.RussianAddress = new RussianAddress
                    {
                        ZipCode = rf.Indeks,
                        RegionCode = rf.KodRegion,
                        District = rf.Rajon,
                        City = rf.Gorod,
                        Locality = rf.NaselPunkt,
                        Street = rf.Ulica,
                        House = rf.Dom,
                        Building = rf.Korpus,
                        Apartment = rf.Kvart
                    };
                    break;
                // A plain string Item is taken as the unique address number, the form FillAdres
                // writes when no Russian or foreign address is filled.
                case string tip:
                    result.UniqueAddressNumber = tip;
                    break;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip adres.Item");
            }
            return result;
        }
    }
}
