/*
 * Converts between the ExpInvoiceDocument model and the Fajl object tree, in both directions. The
 * instance Convert builds a new Fajl from a document through the Fill* helpers for the header,
 * parties, signers, goods table and delivery details. The static Convert(document, rawXml) does
 * the reverse and writes values into a document that already exists, using a mirror set of
 * helpers. Optional values cross as nullable model properties on one side and value-plus-Specified
 * flags on the tree side. Tax rates and tax and excise amounts are strings in the model and become
 * enum or decimal items through the shared constants. An enum value or item type that no branch
 * handles raises an exception instead of being skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalmevo.Client.Api.Document.DocumentByFormat1115125;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Stateless apart from the string constants, so one instance can serve any number of
    /// conversions; every helper is static and only builds new objects from its argument.
    /// </summary>
    public class ExpInvoiceConverter
    {
        /// <summary>
        /// Rate strings shared by ConvertToString (tree to model) and ConvertStringToTaxRate (model
        /// to tree). Both switches match these exact strings, so changing one constant changes both
        /// directions at once. Any spelling outside this set, for example "20 " with a trailing
        /// space, makes ConvertStringToTaxRate throw.
        /// </summary>
        private const string TaxRate0 = "0";
        private const string TaxRate10 = "10";
        private const string TaxRate18 = "18";
        private const string TaxRate20 = "20";
        /// <summary>
        /// Fractional rate forms are kept as literal text with a slash, so "20/120" maps to
        /// Item20120 and back without any numeric parsing.
        /// </summary>
        private const string TaxRate10110 = "10/110";
        private const string TaxRate18118 = "18/118";
        private const string TaxRate20120 = "20/120";
        /// <summary>
        /// Used twice: as a tax rate string and as the marker for a tax amount with no number.
        /// CreateTaxAmountFromString compares against it and ConvertTaxAmountToString returns it
        /// for non-numeric items.
        /// </summary>
        private const string TaxRateWithoutRate = "без НДС";
        /// <summary>
        /// Used only as a rate string. It has no amount counterpart, unlike TaxRateWithoutRate.
        /// </summary>
        private const string TaxRateCalculatedByAgent = "НДС исчисляется налоговым агентом";

        /// <summary>
        /// Builds a complete tree in one object initializer. Sender, Recipient and Operator are
        /// dereferenced directly, so each must be non-null here, while the static reverse Convert
        /// sets Operator only when the tree has it. The creation timestamp is split into separate
        /// date and time strings that the reverse joins again with a space.
        /// </summary>
        public Fajl Convert(ExpInvoiceDocument document)
        {
            return new Fajl
                {
                    VersProg = document.ProgramVersion,
                    IdFajl = document.FileIdentifier,
                    VersForm = document.FormVersion,
                    Dokument = new FajlDokument
                    {
                        SvSchFakt = FillSvSchFakt(document),
                        TablSchFakt = FillTablSchFakt(document),
                        DataInfPr = ConverterUtils.GetShortDateString(document.DocumentCreationDateTime),
                        VremInfPr = ConverterUtils.GetShortTimeString(document.DocumentCreationDateTime),
                        NaimJekonSubSost = document.EconomicSubjectName,
                        OsnDoverOrgSost = document.WarrantDocument,
                        SvProdPer = FillSvProdPer(document.ContentOfFactsOfEconomicLife),
                        Podpisant = FillPodpisant(document.Signers),
                        Funkcija = FillFunkcija(document.ExpInvoiceDocumentFunction),
                        NaimDokOpr = document.Name,
                        PoFaktHZh = document.PoFaktHZh
                    },
                    SvUchDokObor = new FajlSvUchDokObor
                        {
                            IdOtpr = document.Sender.Identifier,
                            IdPol = document.Recipient.Identifier,
                            SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
                                {
                                    NaimOrg = document.Operator.Name,
                                    IdJeDO = document.Operator.Identifier,
                                    INNJuL = document.Operator.Inn
                                }
                        }
                };
        }

        /// <summary>
        /// Maps the three model functions to their tree codes. ConvertFunction is the exact
        /// inverse, so a new value needs a case in both. Any other value throws, and the message
        /// includes its name.
        /// </summary>
        private static FajlDokumentFunkcija FillFunkcija(
            ExpInvoiceDocumentFunctionType expInvoiceDocumentFunction)
        {
            switch (expInvoiceDocumentFunction)
            {
                case ExpInvoiceDocumentFunctionType.ExpInvoice:
                {
                    return FajlDokumentFunkcija.SChF;
                }
                case ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor:
                {
                    return FajlDokumentFunkcija.SChFDOP;
                }
                case ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor:
                {
                    return FajlDokumentFunkcija.DOP;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnaja funkcija: " + expInvoiceDocumentFunction);
                }
            }
        }

        /// <summary>
        /// Produces one tree signer per model signer, in list order. An empty list gives an empty
        /// array. A null list makes LINQ's Select throw ArgumentNullException.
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
        /// Picks the signer shape by which model part holds data. The individual entrepreneur is
        /// checked first, so if both parts are filled the juristic person is ignored. The return
        /// type is object because the tree's Item holds either shape.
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

            // Reached only when the entrepreneur part is empty. The FIO is always built from the
            // juristic person's name parts, so blank names give an FIOTip with null parts rather
            // than no FIO.
            if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new FajlDokumentPodpisantJuL
                    {
                        GosRegIPVydDov =
                            signer.JuristicPerson.DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur,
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

            // Neither part has data, so the signer has no identity to write and conversion stops.
            throw new InvalidOperationException("Neizvestnyj tip podpisanta");
        }

        /// <summary>
        /// Status codes Item1..Item4 follow the model enum in declared order.
        /// FillFajlDokumentPodpisantStatus holds the reverse table, so the two must change
        /// together.
        /// </summary>
        private static FajlDokumentPodpisantStatus FillSignerPersonStatus(SignerPersonStatusType signerPersonStatus)
        {
            switch (signerPersonStatus)
            {
                case SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods:
                {
                    return FajlDokumentPodpisantStatus.Item1;
                }
                case SignerPersonStatusType.EmployeeOfTheOrganization:
                {
                    return FajlDokumentPodpisantStatus.Item2;
                }
                case SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization:
                {
                    return FajlDokumentPodpisantStatus.Item3;
                }
                case SignerPersonStatusType.AuthorizedIndividual:
                {
                    return FajlDokumentPodpisantStatus.Item4;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus);
                }
            }
        }

        /// <summary>
        /// Seven authority areas map one-to-one onto Item0..Item6, with numbering starting at zero
        /// here but at one for status. FillFajlDokumentPodpisantOblPoln is the inverse.
        /// </summary>
        private static FajlDokumentPodpisantOblPoln FillAreaOfAuthority(AreaOfAuthorityType areaOfAuthority)
        {
            switch (areaOfAuthority)
            {
                case AreaOfAuthorityType.PersonResponsibleForSigningInvoices:
                {
                    return FajlDokumentPodpisantOblPoln.Item0;
                }
                case AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction:
                {
                    return FajlDokumentPodpisantOblPoln.Item1;
                }
                case AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing:
                {
                    return FajlDokumentPodpisantOblPoln.Item2;
                }
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened:
                {
                    return FajlDokumentPodpisantOblPoln.Item3;
                }
                case AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices:
                {
                    return FajlDokumentPodpisantOblPoln.Item4;
                }
                case AreaOfAuthorityType.
                    PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices:
                {
                    return FajlDokumentPodpisantOblPoln.Item5;
                }
                case AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices:
                {
                    return FajlDokumentPodpisantOblPoln.Item6;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
                }
            }
        }

        /// <summary>
        /// Returns null when the document has no economic-life content, so the element is left out.
        /// Otherwise it passes the information field and delivery info on. FillSvPer does not check
        /// for null, so InformationAbountDelivery must be set whenever content exists.
        /// </summary>
        private static FajlDokumentSvProdPer FillSvProdPer(ContentOfFactsOfEconomicLife content)
        {
            if (content == null)
            {
                return null;
            }

            return new FajlDokumentSvProdPer
                {
                    InfPolFHZh3 = FillInfPolFhZh3(content.InformationField),
                    SvPer = FillSvPer(content.InformationAbountDelivery)
                };
        }

        /// <summary>
        /// Separates three cases: null input gives null; an object whose public properties are all
        /// empty gives an empty element with no identifier or rows; otherwise identifier and rows
        /// are copied. The reverse, FillInformationField, turns an empty element back into an
        /// object with an empty row list.
        /// </summary>
        private static FajlDokumentSvProdPerInfPolFHZh3 FillInfPolFhZh3(AdditionalInformationInvoice additionalInformation)
        {
            if (additionalInformation == null)
            {
                return null;
            }

            var content = new FajlDokumentSvProdPerInfPolFHZh3();
            if (!additionalInformation.ArePublicPropertiesEmpty())
            {
                // FillTekstInfTip always returns a list, empty when TextInf is null or has no
                // rows, so ToArray below is always safe.
                var tektInSt = FillTekstInfTip(additionalInformation);
                content.IdFajlInfPol = additionalInformation.FileIdentifier;
                content.TekstInf = tektInSt.ToArray();
            }

            return content;
        }

        /// <summary>
        /// Copies the delivery facts, and DataPer is formatted by
        /// ConverterUtils.GetShortDateString. Nested parts each decide for themselves whether they
        /// are emitted: the sub-helpers return null for null input, so those elements are simply
        /// left out.
        /// </summary>
        private static FajlDokumentSvProdPerSvPer FillSvPer(InformationAbountDelivery informationAbountDelivery)
        {
            return new FajlDokumentSvProdPerSvPer
                {
                    VidOper = informationAbountDelivery.TypeOfOperation,
                    DataPer = ConverterUtils.GetShortDateString(informationAbountDelivery.DateOfDelivery),
                    SodOper = informationAbountDelivery.ContentsOfOperation,
                    OsnPer = FillOsnPer(informationAbountDelivery.ReasonOfDeliveries),
                    SvLicPer = FillSvLicPer(informationAbountDelivery.PersonWhoDelivery),
                    SvPerVeshhi = FillSvPerVeshhi(informationAbountDelivery.InformationAboutThingTransfer),
                    TranGruz = FillTranGruz(informationAbountDelivery.TransportAndCargo)
                };
        }

        /// <summary>
        /// Carrier goes through the same participant builder as seller and buyer, so a carrier with
        /// no address shape hits FillAdres's exception just as they do.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerTranGruz FillTranGruz(TransportAndCargo transportAndCargo)
        {
            if (transportAndCargo == null)
            {
                return null;
            }

            return new FajlDokumentSvProdPerSvPerTranGruz
                {
                    Perevozchik = FillUchastnikTip(transportAndCargo.Carrier),
                    SvTranGruz = transportAndCargo.Information,
                    TranNakl = FillTranNakl(transportAndCargo.WayBill)
                };
        }

        /// <summary>
        /// Each waybill keeps its number. The date is written only when DateSpecified is set, so an
        /// unset date leaves DataTranNakl null. FillWayBill sets DateSpecified again whenever the
        /// date string is non-empty.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerTranGruzTranNakl[] FillTranNakl(IEnumerable<WayBill> wayBill)
        {
            if (wayBill == null)
            {
                return null;
            }

            return wayBill.Select(a =>
                {
                    var value = new FajlDokumentSvProdPerSvPerTranGruzTranNakl
                        {
                            NomTranNakl = a.Number
                        };

                    if (a.DateSpecified)
                    {
                        value.DataTranNakl = ConverterUtils.GetShortDateString(a.Date);
                    }

                    return value;
                }).ToArray();
        }

        /// <summary>
        /// Null input means no transfer element. Otherwise the date is formatted as a short date
        /// string and the text is copied unchanged.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerSvPerVeshhi FillSvPerVeshhi(InformationAboutThingTransfer info)
        {
            if (info == null)
            {
                return null;
            }

            return new FajlDokumentSvProdPerSvPerSvPerVeshhi
                {
                    DataPerVeshh = ConverterUtils.GetShortDateString(info.Date),
                    SvPerVeshh = info.Information
                };
        }

        /// <summary>
        /// Dispatches on the runtime type of the delivering person, and the first matching test
        /// wins. An agent and a seller's individual both go into the InLico wrapper with different
        /// inner items, while a seller's employee becomes RabOrgProd. Any other subtype throws.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerSvLicPer FillSvLicPer(PersonWhoDelivery personWhoDelivery)
        {
            if (personWhoDelivery == null)
            {
                return null;
            }

            var svLicPerContent = new FajlDokumentSvProdPerSvPerSvLicPer();

            var agent = personWhoDelivery as AgentOfOrganization;
            if (agent != null)
            {
                svLicPerContent.Item = FillSvLicPerInLico(agent);
            }
            else if (personWhoDelivery is EmployeeOfSellerOrganization)
            {
                svLicPerContent.Item = FillSvLicPerRabOrgProd((EmployeeOfSellerOrganization)personWhoDelivery);
            }
            else if (personWhoDelivery is EmployeeOfSellerOrganizationFl)
            {
                svLicPerContent.Item = FillSvLicPerInLico((EmployeeOfSellerOrganizationFl)personWhoDelivery);
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip personWhoDelivery");
            }

            return svLicPerContent;
        }

        /// <summary>
        /// Returns object because Item on the person element accepts several shapes. The agent is
        /// nested twice: first in the InLico wrapper, then as its PredOrgPer item.
        /// </summary>
        private static object FillSvLicPerInLico(AgentOfOrganization personWhoDelivery)
        {
            return new FajlDokumentSvProdPerSvPerSvLicPerInLico
                {
                    Item = new FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer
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
        /// Overload chosen by the static cast in FillSvLicPer. It carries only other information,
        /// the authority basis and the name, with no position or organisation.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerSvLicPerInLico FillSvLicPerInLico(EmployeeOfSellerOrganizationFl personWhoDelivery)
        {
            return new FajlDokumentSvProdPerSvPerSvLicPerInLico
                {
                    Item = new FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer
                        {
                            InyeSved = personWhoDelivery.OtherInformation,
                            OsnDoverFL = personWhoDelivery.Authority,
                            FIO = FillFio(personWhoDelivery.PersonName)
                        }
                };
        }

        /// <summary>
        /// Written straight as Item with no InLico wrapper. This is what lets FillPersonWhoDelivery
        /// tell it apart from the two wrapped kinds.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd FillSvLicPerRabOrgProd(EmployeeOfSellerOrganization personWhoDelivery)
        {
            return new FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd
                {
                    Dolzhnost = personWhoDelivery.Position,
                    InyeSved = personWhoDelivery.OtherInformation,
                    OsnPoln = personWhoDelivery.Authority,
                    FIO = FillFio(personWhoDelivery.PersonName)
                };
        }

        /// <summary>
        /// Null gives null, and an empty sequence gives an empty array. Reading back through
        /// FillReasonOfDeliveries turns an empty array into null, so an empty list does not return
        /// as empty.
        /// </summary>
        private static FajlDokumentSvProdPerSvPerOsnPer[] FillOsnPer(IEnumerable<ReasonOfDelivery> reasonOfDeliveries)
        {
            if (reasonOfDeliveries == null)
            {
                return null;
            }

            return reasonOfDeliveries.Select(a => new FajlDokumentSvProdPerSvPerOsnPer
                {
                    DataOsn = ConverterUtils.GetShortDateString(a.DocumentDate),
                    DopSvOsn = a.OtherInfo,
                    NaimOsn = a.DocumentName,
                    NomOsn = a.DocumentNumber
                }).ToArray();
        }

        /// <summary>
        /// The goods rows and the totals are built independently from the same document. The totals
        /// are taken from the document's stored totals, not summed from the rows.
        /// </summary>
        private static FajlDokumentTablSchFakt FillTablSchFakt(ExpInvoiceDocument document)
        {
            return new FajlDokumentTablSchFakt
                {
                    SvedTov = GetProducts(document),
                    VsegoOpl = FillVsegoOpl(document),
                };
        }

        /// <summary>
        /// Optional decimal totals are copied together with their Specified flag.
        /// TotalAmountIncludingTaxes is always written. TotalTaxes goes through
        /// CreateTaxAmountFromString: "1234.5" becomes decimal 1234.5, TaxRateWithoutRate becomes
        /// the bezNDS marker, and blank gives no amount element.
        /// </summary>
        private static FajlDokumentTablSchFaktVsegoOpl FillVsegoOpl(
            ExpInvoiceDocument document
            )
        {
            var value = new FajlDokumentTablSchFaktVsegoOpl();

            // The reverse reads NettoVsSpecified and not the value, so the flag must be set
            // together with the value or the weight is lost on the way back.
            if (document.TotalWeight != null)
            {
                value.NettoVs = document.TotalWeight.Value;
                value.NettoVsSpecified = true;
            }

            if (document.TotalAmountExcludingTaxes != null)
            {
                value.StTovBezNDSVsego = document.TotalAmountExcludingTaxes.Value;
                value.StTovBezNDSVsegoSpecified = true;
            }

            value.StTovUchNalVsego = document.TotalAmountIncludingTaxes;
            value.SumNalVsego = CreateTaxAmountFromString(document.TotalTaxes);

            return value;
        }

        /// <summary>
        /// Reverse of FillInfPolFhZh1. Null gives null; otherwise the identifier is copied and the
        /// rows come through AdditionalInformationRows, so TextInf is never null even for an empty
        /// element.
        /// </summary>
        private static AdditionalInformationInvoice FillAdditionalInformation(
            FajlDokumentSvSchFaktInfPolFHZh1 additionalInformation)
        {
            if (additionalInformation == null)
            {
                return null;
            }

            var infoRows = AdditionalInformationRows(additionalInformation.TekstInf);

            var invoice = new AdditionalInformationInvoice
                {
                    FileIdentifier = additionalInformation.IdFajlInfPol,
                    TextInf = infoRows
                };

            return invoice;
        }

        /// <summary>
        /// Always returns a list: empty for a null or empty array, otherwise one row per entry with
        /// Identif and Znachen copied in order.
        /// </summary>
        private static List<AdditionalInformationRow> AdditionalInformationRows(TekstInfTip[] tekstInf)
        {
            List<AdditionalInformationRow> infoRows = new List<AdditionalInformationRow>();

            if (tekstInf != null && tekstInf.Any())
            {
                infoRows = tekstInf.Select(a => new AdditionalInformationRow
                    {
                        Identif = a.Identif,
                        Znachen = a.Znachen
                    }).ToList();
            }

            return infoRows;
        }

        /// <summary>
        /// Reverse of FillDopSvFhZh1. The rate is copied only when KursValSpecified is set, so an
        /// unflagged KursVal of 0 does not become a real rate of 0.
        /// </summary>
        private static AdditionalInfoAboutParticipantInfo FillAdditionalInfoAboutParticipantInfo(
            FajlDokumentSvSchFaktDopSvFHZh1 dopSvFhzh1)
        {
            if (dopSvFhzh1 == null)
            {
                return null;
            }

            var value = new AdditionalInfoAboutParticipantInfo
                {
                    Currency = dopSvFhzh1.NaimOKV,
                    IdStateContract = dopSvFhzh1.IdGosKon
                };

            if (dopSvFhzh1.KursValSpecified)
            {
                value.CurrencyRate = dopSvFhzh1.KursVal;
            }

            return value;
        }

        /// <summary>
        /// Null gives null. Each entry's DataPRD string is parsed by
        /// ConverterUtils.GetDateFromString and its number is copied unchanged.
        /// </summary>
        private static List<PaymentAndAccountDocument> FillPaymentAndAccountDocuments(FajlDokumentSvSchFaktSvPRD[] svPrd)
        {
            if (svPrd == null)
            {
                return null;
            }

            return svPrd.Select(a => new PaymentAndAccountDocument
                {
                    Date = ConverterUtils.GetDateFromString(a.DataPRD),
                    Number = a.NomerPRD
                }).ToList();
        }

        /// <summary>
        /// The consignor element holds either a full participant or an OnZhe marker. The marker
        /// becomes WasCreatedAsHimSelf = true with no participant info, which is what
        /// FillFajlDokumentSvSchFaktGruzOt writes back. Any other item type throws.
        /// </summary>
        private static EconomicLifeParticipianShipmentInfo FillGruzOt(FajlDokumentSvSchFaktGruzOt gruzOt)
        {
            if (gruzOt == null)
            {
                return null;
            }

            var value = new EconomicLifeParticipianShipmentInfo();

            var info = gruzOt.Item as UchastnikTip;

            if (info != null)
            {
                value.ParticipianShipmentInfo = FillEconomicLifeFactParticipiantInfo(info);
            }
            else if (gruzOt.Item is FajlDokumentSvSchFaktGruzOtOnZhe)
            {
                value.WasCreatedAsHimSelf = true;
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip : " + gruzOt.Item);
            }

            return value;
        }

        /// <summary>
        /// Inverse of FillFunkcija, with the same three pairs.
        /// </summary>
        private static ExpInvoiceDocumentFunctionType ConvertFunction(FajlDokumentFunkcija funkcija)
        {
            switch (funkcija)
            {
                case FajlDokumentFunkcija.SChF:
                {
                    return ExpInvoiceDocumentFunctionType.ExpInvoice;
                }
                case FajlDokumentFunkcija.SChFDOP:
                {
                    return ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor;
                }
                case FajlDokumentFunkcija.DOP:
                {
                    return ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnaja funkcija: " + funkcija);
                }
            }
        }

        /// <summary>
        /// Calls both identity helpers on the same Item. Each returns null unless Item is its own
        /// type, so the model gets whichever shape the tree held and null for the other. A null
        /// signer array makes Select throw.
        /// </summary>
        private static List<SignerWithRights> GetSignerFromDocument(FajlDokumentPodpisant[] signers)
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
        /// Inverse of FillAreaOfAuthority, Item0..Item6 in the same order. The two tables must stay
        /// mirror images or a round trip changes the authority.
        /// </summary>
        private static AreaOfAuthorityType FillFajlDokumentPodpisantOblPoln(FajlDokumentPodpisantOblPoln oblPoln)
        {
            switch (oblPoln)
            {
                case FajlDokumentPodpisantOblPoln.Item0:
                {
                    return AreaOfAuthorityType.PersonResponsibleForSigningInvoices;
                }
                case FajlDokumentPodpisantOblPoln.Item1:
                {
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                }
                case FajlDokumentPodpisantOblPoln.Item2:
                {
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                }
                case FajlDokumentPodpisantOblPoln.Item3:
                {
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                }
                case FajlDokumentPodpisantOblPoln.Item4:
                {
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices;
                }
                case FajlDokumentPodpisantOblPoln.Item5:
                {
                    return
                        AreaOfAuthorityType
                            .PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices;
                }
                case FajlDokumentPodpisantOblPoln.Item6:
                {
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip oblPoln: " + oblPoln);
                }
            }
        }

        /// <summary>
        /// Inverse of FillSignerPersonStatus, Item1..Item4.
        /// </summary>
        private static SignerPersonStatusType FillFajlDokumentPodpisantStatus(FajlDokumentPodpisantStatus status)
        {
            switch (status)
            {
                case FajlDokumentPodpisantStatus.Item1:
                {
                    return SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods;
                }
                case FajlDokumentPodpisantStatus.Item2:
                {
                    return SignerPersonStatusType.EmployeeOfTheOrganization;
                }
                case FajlDokumentPodpisantStatus.Item3:
                {
                    return SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization;
                }
                case FajlDokumentPodpisantStatus.Item4:
                {
                    return SignerPersonStatusType.AuthorizedIndividual;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip status: " + status);
                }
            }
        }

        /// <summary>
        /// Returns null when Item is not the juristic-person type. When it is, FIO is dereferenced
        /// directly, so a juristic-person signer without FIO cannot be read.
        /// </summary>
        private static JuristicPersonSigner FillJuristicPerson(object item)
        {
            var content = item as FajlDokumentPodpisantJuL;
            if (content == null)
            {
                return null;
            }

            return new JuristicPersonSigner
                {
                    DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur = content.GosRegIPVydDov,
                    Inn = content.INNJuL,
                    OrganizationName = content.NaimOrg,
                    OtherInformation = content.InyeSved,
                    FirstName = content.FIO.Imja,
                    LastName = content.FIO.Familija,
                    MiddleName = content.FIO.Otchestvo,
                    JobTitle = content.Dolzhn
                };
        }

        /// <summary>
        /// Same pattern for the entrepreneur shape. The entrepreneur's FIO must be present too.
        /// </summary>
        private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
        {
            var content = item as SvIPTip;

            if (content == null)
            {
                return null;
            }

            return new IndividualEntrepreneurSigner
                {
                    FirstName = content.FIO.Imja,
                    Inn = content.INNFL,
                    LastName = content.FIO.Familija,
                    MiddleName = content.FIO.Otchestvo,
                    OtherInformation = content.InyeSved,
                    RegistrationRequisites = content.SvGosRegIP
                };
        }

        /// <summary>
        /// Null gives null. Otherwise SvPer is dereferenced for every field, so a content element
        /// is expected to always carry delivery info. Each nested part uses its own null-tolerant
        /// helper.
        /// </summary>
        private static ContentOfFactsOfEconomicLife FillContentOfFactsOfEconomicLife(FajlDokumentSvProdPer svProdPer)
        {
            if (svProdPer == null)
            {
                return null;
            }

            return new ContentOfFactsOfEconomicLife
                {
                    InformationAbountDelivery = new InformationAbountDelivery()
                        {
                            ContentsOfOperation = svProdPer.SvPer.SodOper,
                            DateOfDelivery = ConverterUtils.GetDateFromString(svProdPer.SvPer.DataPer),
                            PersonWhoDelivery = FillPersonWhoDelivery(svProdPer.SvPer.SvLicPer),
                            ReasonOfDeliveries = FillReasonOfDeliveries(svProdPer.SvPer.OsnPer),
                            TypeOfOperation = svProdPer.SvPer.VidOper,
                            TransportAndCargo = FillTransportAndCargo(svProdPer.SvPer.TranGruz),
                            InformationAboutThingTransfer = FillInformationAboutThingTransfer(svProdPer.SvPer.SvPerVeshhi)
                        },
                    InformationField = FillInformationField(svProdPer.InfPolFHZh3)
                };
        }

        /// <summary>
        /// Same shape as FillAdditionalInformation but for the content-level field type. An element
        /// with no rows becomes an object with an empty TextInf list.
        /// </summary>
        private static AdditionalInformationInvoice FillInformationField(FajlDokumentSvProdPerInfPolFHZh3 infPolFhzh3)
        {
            if (infPolFhzh3 == null)
            {
                return null;
            }

            var infoRows = AdditionalInformationRows(infPolFhzh3.TekstInf);

            var invoice = new AdditionalInformationInvoice
                {
                    FileIdentifier = infPolFhzh3.IdFajlInfPol,
                    TextInf = infoRows
                };

            return invoice;
        }

        /// <summary>
        /// Null gives null. The date string is parsed by ConverterUtils.GetDateFromString and the
        /// text is copied unchanged.
        /// </summary>
        private static InformationAboutThingTransfer FillInformationAboutThingTransfer(
            FajlDokumentSvProdPerSvPerSvPerVeshhi svPerVeshhi)
        {
            if (svPerVeshhi == null)
            {
                return null;
            }

            return new InformationAboutThingTransfer
                {
                    Date = ConverterUtils.GetDateFromString(svPerVeshhi.DataPerVeshh),
                    Information = svPerVeshhi.SvPerVeshh
                };
        }

        /// <summary>
        /// Carrier is read back through the participant reader, which returns null for a missing
        /// carrier. The waybills stay a deferred sequence.
        /// </summary>
        private static TransportAndCargo FillTransportAndCargo(FajlDokumentSvProdPerSvPerTranGruz tranGruz)
        {
            if (tranGruz == null)
            {
                return null;
            }

            return new TransportAndCargo
                {
                    Carrier = FillEconomicLifeFactParticipiantInfo(tranGruz.Perevozchik),
                    Information = tranGruz.SvTranGruz,
                    WayBill = FillWayBill(tranGruz.TranNakl)
                };
        }

        /// <summary>
        /// The result is a deferred LINQ sequence, not an array, so each enumeration builds new
        /// WayBill objects. A non-empty date that fails to parse still sets DateSpecified and
        /// stores DateTime.MinValue.
        /// </summary>
        private static IEnumerable<WayBill> FillWayBill(FajlDokumentSvProdPerSvPerTranGruzTranNakl[] tranNakl)
        {
            if (tranNakl == null)
            {
                return null;
            }

            return tranNakl.Select(a =>
                {
                    var value = new WayBill
                        {
                            Number = a.NomTranNakl,
                        };

                    if (!String.IsNullOrEmpty(a.DataTranNakl))
                    {
                        value.DateSpecified = true;
                        value.Date = ConverterUtils.GetDateFromString(a.DataTranNakl) ?? DateTime.MinValue;
                    }

                    return value;
                });
        }

        /// <summary>
        /// Both null and a zero-length array give null, so the model never holds an empty list of
        /// reasons. The result is deferred like FillWayBill's.
        /// </summary>
        private static IEnumerable<ReasonOfDelivery> FillReasonOfDeliveries(
            FajlDokumentSvProdPerSvPerOsnPer[] osnPer)
        {
            if (osnPer == null || osnPer.Length == 0)
            {
                return null;
            }

            return osnPer.Select(a => new ReasonOfDelivery
                {
                    DocumentDate = ConverterUtils.GetDateFromString(a.DataOsn),
                    DocumentName = a.NaimOsn,
                    DocumentNumber = a.NomOsn,
                    OtherInfo = a.DopSvOsn
                });
        }

        /// <summary>
        /// A missing person or item gives null. The two wrapped kinds (agent and seller's
        /// individual) share one InLico type, and the overload below tells them apart. RabOrgProd
        /// is the seller's employee. Anything else throws.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPer svLicPer)
        {
            if (svLicPer == null || svLicPer.Item == null)
            {
                return null;
            }

            var inLico = svLicPer.Item as FajlDokumentSvProdPerSvPerSvLicPerInLico;

            if (inLico != null)
            {
                return FillPersonWhoDelivery(inLico);
            }

            var item4 = svLicPer.Item as FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd;
            if (item4 != null)
            {
                return FillPersonWhoDelivery(item4);
            }

            throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
        }

        /// <summary>
        /// Direct inverse of FillSvLicPerRabOrgProd: name, authority, position and other
        /// information.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd item)
        {
            return new EmployeeOfSellerOrganization
                {
                    PersonName = FillInitials(item.FIO),
                    Authority = item.OsnPoln,
                    Position = item.Dolzhnost,
                    OtherInformation = item.InyeSved
                };
        }

        /// <summary>
        /// Looks inside the InLico wrapper. A PredOrgPer item becomes an AgentOfOrganization and an
        /// FLPer item becomes an EmployeeOfSellerOrganizationFl carrying name and authority. Any
        /// other inner item throws.
        /// </summary>
        private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPerInLico item)
        {
            var predOrg = item.Item as FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer;
            if (predOrg != null)
            {
                var assignment = predOrg;

                return new AgentOfOrganization
                    {
                        PersonName = FillInitials(assignment.FIO),
                        Position = assignment.Dolzhnost,
                        OtherInformation = assignment.InyeSved,
                        AuthorityOfAgent = assignment.OsnPolnPredPer,
                        AuthorityOfDelivery = assignment.OsnDoverOrgPer,
                        OrganizationName = assignment.NaimOrgPer
                    };
            }

            var flPer = item.Item as FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer;
            if (flPer == null)
            {
                throw new InvalidOperationException("Neizvestnyj tip");
            }

            var person = flPer;

            return new EmployeeOfSellerOrganizationFl
                {
                    PersonName = FillInitials(person.FIO),
                    Authority = person.OsnDoverFL
                };
        }

        /// <summary>
        /// Takes the first row's NomStr as the starting row number, so rows "5","6","7" give 5,
        /// which GetProducts then uses to number them again from 5. Null or no rows gives 0.
        /// int.Parse throws on non-numeric text.
        /// </summary>
        private static int GetProductsStartRowNumber(FajlDokumentTablSchFaktSvedTov[] products)
        {
            if (products == null || products.Length == 0)
            {
                return 0;
            }

            return int.Parse(products[0].NomStr);
        }

        /// <summary>
        /// Chooses the model subclass from the runtime type of IdSv.Item: entrepreneur, foreign,
        /// unregistered or registered organisation. Foreign and unregistered keep only name and
        /// other information. IdSv itself must be non-null. Shared fields are filled after the
        /// switch, so the same code serves seller, buyer, consignee, carrier and consignor.
        /// </summary>
        private static EconomicLifeParticipiantInfo FillEconomicLifeFactParticipiantInfo(UchastnikTip svProd)
        {
            if (svProd == null)
            {
                return null;
            }

            EconomicLifeParticipiantInfo value;
            var ip = svProd.IdSv.Item as SvIPTip;
            if (ip != null)
            {
                var svipInfo = ip;
                value = new IpEconomicLifeParticipiantInfo
                    {
                        Inn = svipInfo.INNFL,
                        Initials = FillInitials(svipInfo.FIO),
                        CertificateOfStateRegistration = svipInfo.SvGosRegIP,
                        OtherInfo = svipInfo.InyeSved
                    };
            }
            else if (svProd.IdSv.Item is UchastnikTipIdSvSvInNeUch)
            {
                var info =
                    (UchastnikTipIdSvSvInNeUch)svProd.IdSv.Item;
                value = new ForeignEconomicLifeParticipiantInfo
                    {
                        Name = info.NaimOrg,
                        OtherInfo = info.InyeSved,
                    };
            }
            else if (svProd.IdSv.Item is UchastnikTipIdSvSvJuLNeUch)
            {
                var nuInfo =
                    (UchastnikTipIdSvSvJuLNeUch)svProd.IdSv.Item;

                value = new UlUnregisteredEconomicLifeParticipiantInfo
                    {
                        Name = nuInfo.NaimOrg,
                        OtherInfo = nuInfo.InyeSved,
                    };
            }
            else if (svProd.IdSv.Item is UchastnikTipIdSvSvJuLUch)
            {
                var rInfo =
                    (UchastnikTipIdSvSvJuLUch)svProd.IdSv.Item;
                value = new UlEconomicLifeParticipiantInfo
                    {
                        Name = rInfo.NaimOrg,
                        Inn = rInfo.INNJuL,
                        Kpp = rInfo.KPP,
                    };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip svProd.IdSv.Item");
            }

            // Applied to whichever subclass was chosen. Address, bank and contact helpers each
            // return null for a missing part.
            value.AddressData = FillAddressData(svProd.Adres);
            value.BankingData = FillBankingData(svProd.BankRekv);
            value.ContactData = FillContactData(svProd.Kontakt);
            value.InfoForDocflowParticipiant = svProd.InfDljaUchast;
            value.Okpo = svProd.OKPO;
            value.StructuredUnit = svProd.StruktPodr;

            return value;
        }

        /// <summary>
        /// Null gives null. Phone and email are copied as text with no checks.
        /// </summary>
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
        /// The account number is always copied. Bank name, identifier and correspondent account are
        /// set only when SvBank exists and are otherwise left at their defaults.
        /// </summary>
        private static BankingData FillBankingData(UchastnikTipBankRekv bankRekv)
        {
            if (bankRekv == null)
            {
                return null;
            }

            var value = new BankingData()
                {
                    AccountNumber = bankRekv.NomerScheta
                };

            if (bankRekv.SvBank != null)
            {
                value.BankName = bankRekv.SvBank.NaimBank;
                value.BankingIdentificator = bankRekv.SvBank.BIK;
                value.CorrespondentAccount = bankRekv.SvBank.KorSchet;
            }

            return value;
        }

        /// <summary>
        /// The address item takes one of three shapes: foreign, Russian, or a plain string stored
        /// as UniqueAddressNumber. Only the matching model property is set, and an unknown item
        /// type throws.
        /// </summary>
        private static AddressData FillAddressData(AdresTip adres)
        {
            if (adres == null)
            {
                return null;
            }

            var value = new AddressData();

            var adrInfTip = adres.Item as AdrInfTip;
            if (adrInfTip != null)
            {
                var inostrannyjAdress = adrInfTip;

                value.ForeignAddress = new ForeignAddress
                    {
                        Address = inostrannyjAdress.AdrTekst,
                        CountryCode = inostrannyjAdress.KodStr
                    };
            }
            else if (adres.Item is AdrRFTip)
            {
                var rossijskijAdres = (AdrRFTip)adres.Item;
                value.RussianAddress = new RussianAddress
                    {
                        ZipCode = rossijskijAdres.Indeks,
                        RegionCode = rossijskijAdres.KodRegion,
                        District = rossijskijAdres.Rajon,
                        City = rossijskijAdres.Gorod,
                        Locality = rossijskijAdres.NaselPunkt,
                        Street = rossijskijAdres.Ulica,
                        House = rossijskijAdres.Dom,
                        Building = rossijskijAdres.Korpus,
                        Apartment = rossijskijAdres.Kvart
                    };
            }
            else if (adres.Item is string)
            {
                value.UniqueAddressNumber = (string)adres.Item;
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip adres.Item");
            }

            return value;
        }

        /// <summary>
        /// Copies the three name parts. fio must be non-null, because its members are read
        /// directly.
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
        /// Header of the invoice element. The correction block is written only when CorrectionDate
        /// has a value, so a CorrectionNumber with no date is dropped. The consignor goes through
        /// its own builder because it can be the OnZhe marker.
        /// </summary>
        private static FajlDokumentSvSchFakt FillSvSchFakt(ExpInvoiceDocument document)
        {
            var content = new FajlDokumentSvSchFakt
                {
                    DataSchF = ConverterUtils.GetShortDateString(document.Date),
                    NomerSchF = document.Number,
                    KodOKV = document.CurrencyCode,
                    SvProd = FillUchastnikTip(document.Seller),
                    SvPokup = FillUchastnikTip(document.Buyer),
                    GruzPoluch = FillUchastnikTip(document.Consignee),
                    GruzOt = FillFajlDokumentSvSchFaktGruzOt(document.Consignor),
                    SvPRD = FillSvPrd(document.PaymentAndAccountDocuments),
                    DopSvFHZh1 = FillDopSvFhZh1(document.AdditionalInfoAboutParticipantInfo),
                    InfPolFHZh1 = FillInfPolFhZh1(document.AdditionalInformation)
                };

            if (document.CorrectionDate != null)
            {
                content.IsprSchF = new FajlDokumentSvSchFaktIsprSchF
                    {
                        DataIsprSchF = ConverterUtils.GetShortDateString(document.CorrectionDate),
                        NomIsprSchF = document.CorrectionNumber
                    };
            }

            return content;
        }

        /// <summary>
        /// Same three-way split as FillInfPolFhZh3, for the header-level information field: null
        /// input gives null, empty properties give an empty element, otherwise identifier and rows
        /// are copied.
        /// </summary>
        private static FajlDokumentSvSchFaktInfPolFHZh1 FillInfPolFhZh1(AdditionalInformationInvoice additionalInformation)
        {
            if (additionalInformation == null)
            {
                return null;
            }

            var content = new FajlDokumentSvSchFaktInfPolFHZh1();
            if (!additionalInformation.ArePublicPropertiesEmpty())
            {
                var infoRows = FillTekstInfTip(additionalInformation);
                content.IdFajlInfPol = additionalInformation.FileIdentifier;
                content.TekstInf = infoRows.ToArray();
            }

            return content;
        }

        /// <summary>
        /// Never returns null. An empty list comes back when TextInf is null or has no rows.
        /// </summary>
        private static List<TekstInfTip> FillTekstInfTip(AdditionalInformationInvoice additionalInformation)
        {
            var infoRows = new List<TekstInfTip>();
            if (additionalInformation.TextInf != null && additionalInformation.TextInf.Any())
            {
                infoRows = additionalInformation.TextInf.Select(a => new TekstInfTip
                    {
                        Identif = a.Identif,
                        Znachen = a.Znachen
                    }).ToList();
            }

            return infoRows;
        }

        /// <summary>
        /// Null gives null. The rate is written with its Specified flag only when CurrencyRate has
        /// a value; otherwise KursVal stays unflagged.
        /// </summary>
        private static FajlDokumentSvSchFaktDopSvFHZh1 FillDopSvFhZh1(
            AdditionalInfoAboutParticipantInfo additionalInfoAboutParticipantInfo)
        {
            if (additionalInfoAboutParticipantInfo == null)
            {
                return null;
            }

            var value = new FajlDokumentSvSchFaktDopSvFHZh1
                {
                    IdGosKon = additionalInfoAboutParticipantInfo.IdStateContract,
                    NaimOKV = additionalInfoAboutParticipantInfo.Currency
                };

            if (additionalInfoAboutParticipantInfo.CurrencyRate != null)
            {
                value.KursValSpecified = true;
                value.KursVal = additionalInfoAboutParticipantInfo.CurrencyRate.Value;
            }

            return value;
        }

        /// <summary>
        /// Null gives null. Each document's date is formatted with
        /// ConverterUtils.GetShortDateString and its number is copied.
        /// </summary>
        private static FajlDokumentSvSchFaktSvPRD[] FillSvPrd(IEnumerable<PaymentAndAccountDocument> paymentAndAccountDocuments)
        {
            if (paymentAndAccountDocuments == null)
            {
                return null;
            }

            return paymentAndAccountDocuments.Select(a => new FajlDokumentSvSchFaktSvPRD
                {
                    DataPRD = ConverterUtils.GetShortDateString(a.Date),
                    NomerPRD = a.Number
                }).ToArray();
        }

        /// <summary>
        /// Writes either a full participant or the onzhe marker, driven only by
        /// WasCreatedAsHimSelf. When the flag is set, ParticipianShipmentInfo is ignored even if it
        /// holds data.
        /// </summary>
        private static FajlDokumentSvSchFaktGruzOt FillFajlDokumentSvSchFaktGruzOt(
            EconomicLifeParticipianShipmentInfo consignor)
        {
            if (consignor == null)
            {
                return null;
            }

            var value = new FajlDokumentSvSchFaktGruzOt();
            if (!consignor.WasCreatedAsHimSelf)
            {
                value.Item = FillUchastnikTip(consignor.ParticipianShipmentInfo);
            }
            else
            {
                value.Item = FajlDokumentSvSchFaktGruzOtOnZhe.onzhe;
            }

            return value;
        }

        /// <summary>
        /// Shared builder for every party element. A null party gives null and the element is left
        /// out. FillIdSv and FillAdres throw for an unknown subclass or an address with no usable
        /// shape.
        /// </summary>
        private static UchastnikTip FillUchastnikTip(EconomicLifeParticipiantInfo seller)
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
        /// Tests the runtime subclass in a fixed order and writes the matching identity item. The
        /// registered organisation is the only shape with INN and KPP. An unknown subclass throws,
        /// and the message names its type.
        /// </summary>
        private static UchastnikTipIdSv FillIdSv(EconomicLifeParticipiantInfo seller)
        {
            var value = new UchastnikTipIdSv();

            if (seller is IpEconomicLifeParticipiantInfo)
            {
                var info = (IpEconomicLifeParticipiantInfo)seller;
                value.Item = new SvIPTip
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
                value.Item = new UchastnikTipIdSvSvInNeUch
                    {
                        InyeSved = info.OtherInfo,
                        NaimOrg = info.Name
                    };
            }
            else if (seller is UlUnregisteredEconomicLifeParticipiantInfo)
            {
                var info = (UlUnregisteredEconomicLifeParticipiantInfo)seller;
                value.Item = new UchastnikTipIdSvSvJuLNeUch()
                    {
                        InyeSved = info.OtherInfo,
                        NaimOrg = info.Name
                    };
            }
            else if (seller is UlEconomicLifeParticipiantInfo)
            {
                var info = (UlEconomicLifeParticipiantInfo)seller;
                value.Item = new UchastnikTipIdSvSvJuLUch
                    {
                        INNJuL = info.Inn,
                        KPP = info.Kpp,
                        NaimOrg = info.Name,
                    };
            }
            else
            {
                throw new InvalidOperationException("Neizvestnyj tip seller: " + seller.GetType());
            }

            return value;
        }

        /// <summary>
        /// Inverse of FillInitials. initials must be non-null, or reading its parts throws.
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
        /// Order of preference: a Russian address with any data wins, then a foreign address, then
        /// a non-empty unique number. Only one shape is written even if several are filled. A party
        /// with none of them throws ArgumentException.
        /// </summary>
        private static AdresTip FillAdres(AddressData addressData)
        {
            if (addressData == null)
            {
                return null;
            }

            AdresTip value;

            if (!addressData.RussianAddress.ArePublicPropertiesEmpty())
            {
                var rossijskijAdres = addressData.RussianAddress;

                value = new AdresTip
                    {
                        Item = new AdrRFTip()
                            {
                                Gorod = rossijskijAdres.City,
                                Dom = rossijskijAdres.House,
                                Indeks = rossijskijAdres.ZipCode,
                                Kvart = rossijskijAdres.Apartment,
                                KodRegion = rossijskijAdres.RegionCode,
                                Korpus = rossijskijAdres.Building,
                                NaselPunkt = rossijskijAdres.Locality,
                                Rajon = rossijskijAdres.District,
                                Ulica = rossijskijAdres.Street
                            },
                    };
            }
            else if (!addressData.ForeignAddress.ArePublicPropertiesEmpty())
            {
                var inostrannyjAdress = addressData.ForeignAddress;

                value = new AdresTip
                    {
                        Item = new AdrInfTip
                            {
                                AdrTekst = inostrannyjAdress.Address,
                                KodStr = inostrannyjAdress.CountryCode
                            }
                    };
            }
            else if (!string.IsNullOrEmpty(addressData.UniqueAddressNumber))
            {
                value = new AdresTip
                    {
                        Item = addressData.UniqueAddressNumber
                    };
            }
            else
            {
                throw new ArgumentException("Neizvestnyj adres");
            }

            return value;
        }

        /// <summary>
        /// Always creates the bank sub-element when banking data exists, even if all three bank
        /// fields are null, so a round trip turns a missing SvBank into an empty one.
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
                    SvBank = new UchastnikTipBankRekvSvBank()
                        {
                            BIK = bankingData.BankingIdentificator,
                            KorSchet = bankingData.CorrespondentAccount,
                            NaimBank = bankingData.BankName
                        }
                };
        }

        /// <summary>
        /// Null gives null. Phone and email are copied as text.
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
        /// Null gives an empty array, never null, because the caller passes the result straight to
        /// AddRange. Each Specified flag becomes a nullable: with KolTovSpecified false, Quantity
        /// is null even though KolTov holds 0. Tax and excise items are turned into strings by the
        /// ToString helpers.
        /// </summary>
        private static IEnumerable<Product> ConvertProducts(IEnumerable<FajlDokumentTablSchFaktSvedTov> products)
        {
            if (products == null)
            {
                return new Product[0];
            }

            return products.Select(product => new Product
                {
                    CustomDeclarationsData = ConverCustomDeclaraionNumbers(product.SvTD),
                    Name = product.NaimTov,
                    Quantity = product.KolTovSpecified
                        ? product.KolTov
                        : (decimal?)null,
                    UnitCode = product.OKEI_Tov,
                    UnitRate = product.CenaTovSpecified
                        ? product.CenaTov
                        : (decimal?)null,
                    TotalAmountExcludingTaxes = product.StTovBezNDSSpecified
                        ? product.StTovBezNDS
                        : (decimal?)null,
                    TotalAmountIncludingTaxes = product.StTovUchNal,
                    ExciseTaxAmount = ConvertExciseToString(product.Akciz == null ? null : product.Akciz.Item),
                    TaxAmount = ConvertTaxAmountToString(product.SumNal == null ? null : product.SumNal.Item),
                    TaxRate = ConvertToString(product.NalSt),
                    AdditionalInformations = ConvertAdditionalInformationRow(product.InfPolFHZh2),
                    AdditionalProductInformation = ConvertAdditionalProductInformation(product.DopSvedTov),
                }).ToArray();
        }

        /// <summary>
        /// Null gives null. Plain fields are copied; the release quantity and the product flag are
        /// set only when their Specified flags are set.
        /// </summary>
        private static AdditionalProductInformation ConvertAdditionalProductInformation(
            FajlDokumentTablSchFaktSvedTovDopSvedTov dopSvedTov)
        {
            if (dopSvedTov == null)
            {
                return null;
            }

            var value = new AdditionalProductInformation
                {
                    AdditionalInfoAboutProductFlag = dopSvedTov.DopPrizn,
                    ProductSpecification = dopSvedTov.KodTov,
                    OffsettingEntryDebit = dopSvedTov.KorSchDebet,
                    OffsettingEntryCredit = dopSvedTov.KorSchKredit,
                    NameOfCountryOfOriginOfGoods = dopSvedTov.KrNaimStrPr,
                    UnitOfMeasure = dopSvedTov.NaimEdIzm
                };

            if (dopSvedTov.NadlOtpSpecified)
            {
                value.NumberShouldRelease = dopSvedTov.NadlOtp;
            }

            if (dopSvedTov.PrTovRabSpecified)
            {
                value.ProductFlag = FillProductFlag(dopSvedTov.PrTovRab);
            }

            return value;
        }

        /// <summary>
        /// Inverse of FillPrTovRab, Item1..Item5. Every listed case returns a value, and anything
        /// else throws, so the nullable return is never null.
        /// </summary>
        private static ProductFlag? FillProductFlag(
            FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab prTovRab)
        {
            switch (prTovRab)
            {
                case FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item1:
                {
                    return ProductFlag.Things;
                }
                case FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item2:
                {
                    return ProductFlag.Work;
                }
                case FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item3:
                {
                    return ProductFlag.Service;
                }
                case FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item4:
                {
                    return ProductFlag.PropertyRights;
                }
                case FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item5:
                {
                    return ProductFlag.Other;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip : " + prTovRab);
                }
            }
        }

        /// <summary>
        /// Null gives an empty list, unlike ConverCustomDeclaraionNumbers, which returns null. Each
        /// row keeps Identif and Znachen.
        /// </summary>
        private static List<AdditionalInformationRow> ConvertAdditionalInformationRow(
            TekstInfTip[] rows)
        {
            if (rows == null)
            {
                return new List<AdditionalInformationRow>();
            }

            return rows.Select(a => new AdditionalInformationRow
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToList();
        }

        /// <summary>
        /// Enum to constant string. Because ConvertStringToTaxRate maps a blank rate to bezNDS, a
        /// product written with no rate reads back as TaxRateWithoutRate, not as null.
        /// </summary>
        private static string ConvertToString(FajlDokumentTablSchFaktSvedTovNalSt taxRateValue)
        {
            switch (taxRateValue)
            {
                case FajlDokumentTablSchFaktSvedTovNalSt.Item0:
                {
                    return TaxRate0;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item10:
                {
                    return TaxRate10;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item18:
                {
                    return TaxRate18;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item20:
                {
                    return TaxRate20;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item10110:
                {
                    return TaxRate10110;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item18118:
                {
                    return TaxRate18118;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.Item20120:
                {
                    return TaxRate20120;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.bezNDS:
                {
                    return TaxRateWithoutRate;
                }
                case FajlDokumentTablSchFaktSvedTovNalSt.NDSischisljaetsjaNalogovymAgentom:
                {
                    return TaxRateCalculatedByAgent;
                }

                default:
                {
                    throw new ArgumentException("Neizvestnoe znachenie Nalogovoj stavki!");
                }
            }
        }

        /// <summary>
        /// Null gives null. Each declaration keeps its origin code and number.
        /// </summary>
        private static List<CustomDeclaraionInfo> ConverCustomDeclaraionNumbers(
            IEnumerable<FajlDokumentTablSchFaktSvedTovSvTD> svTd)
        {
            if (svTd == null)
            {
                return null;
            }

            return svTd.Select(a => new CustomDeclaraionInfo
                {
                    Code = a.KodProish,
                    Number = a.NomerTD
                }).ToList();
        }

        /// <summary>
        /// The item is a decimal or a non-numeric marker. A decimal survives ToString and TryParse
        /// and is written in invariant form with up to two decimals and no grouping: 1234.567
        /// becomes "1234.57" and 0 becomes "0". A marker fails to parse and gives
        /// TaxRateWithoutRate.
        /// </summary>
        private static string ConvertTaxAmountToString(object taxAmount)
        {
            if (taxAmount == null)
            {
                return null;
            }

            decimal parsed;
            if (Decimal.TryParse(taxAmount.ToString(), out parsed))
            {
                return parsed.ToString("###0.##", CultureInfo.InvariantCulture);
            }

            return TaxRateWithoutRate;
        }

        /// <summary>
        /// Same formatting as ConvertTaxAmountToString, with its own fallback literal.
        /// CreateExciseTaxAmountFromString compares against that same literal, so the two strings
        /// must stay identical.
        /// </summary>
        private static string ConvertExciseToString(object exciseTaxAmount)
        {
            if (exciseTaxAmount == null)
            {
                return null;
            }

            decimal parsed;
            if (Decimal.TryParse(exciseTaxAmount.ToString(), out parsed))
            {
                return parsed.ToString("###0.##", CultureInfo.InvariantCulture);
            }

            return "без акциза";
        }

        /// <summary>
        /// Row numbers start at ProductsStartRowNumber and grow by one per product, since the
        /// post-increment inside the lambda runs in order while ToArray enumerates. A start of 1
        /// with three products gives "1","2","3". Missing nullable amounts are written as 0 with
        /// their Specified flag false. Products must be non-null.
        /// </summary>
        private static FajlDokumentTablSchFaktSvedTov[] GetProducts(ExpInvoiceDocument document)
        {
            int rowNumber = document.ProductsStartRowNumber;
            return document.Products.Select(product => new FajlDokumentTablSchFaktSvedTov
                {
                    SvTD = ConvertCustomDeclaraionsData(product.CustomDeclarationsData),
                    NaimTov = product.Name,
                    KolTov = product.Quantity ?? 0,
                    KolTovSpecified = product.Quantity != null,
                    OKEI_Tov = product.UnitCode,
                    CenaTov = product.UnitRate ?? 0,
                    CenaTovSpecified = product.UnitRate != null,
                    SumNal = CreateTaxAmountFromString(product.TaxAmount),
                    NalSt = ConvertStringToTaxRate(product.TaxRate),
                    Akciz = CreateExciseTaxAmountFromString(product.ExciseTaxAmount),
                    NomStr = rowNumber++.ToString(CultureInfo.InvariantCulture),
                    StTovBezNDS = product.TotalAmountExcludingTaxes ?? decimal.Zero,
                    StTovUchNal = product.TotalAmountIncludingTaxes,
                    StTovBezNDSSpecified = product.TotalAmountExcludingTaxes != null,
                    InfPolFHZh2 = GetProductAdditionalInformation(product),
                    DopSvedTov = FillDopSvedTov(product)
                }).ToArray();
        }

        /// <summary>
        /// Null gives null. The optional quantity and product flag are written with their Specified
        /// flags only when they have values.
        /// </summary>
        private static FajlDokumentTablSchFaktSvedTovDopSvedTov FillDopSvedTov(Product product)
        {
            if (product.AdditionalProductInformation == null)
            {
                return null;
            }

            var value = new FajlDokumentTablSchFaktSvedTovDopSvedTov
                {
                    DopPrizn = product.AdditionalProductInformation.AdditionalInfoAboutProductFlag,
                    KodTov = product.AdditionalProductInformation.ProductSpecification,
                    KorSchDebet = product.AdditionalProductInformation.OffsettingEntryDebit,
                    KorSchKredit = product.AdditionalProductInformation.OffsettingEntryCredit,
                    KrNaimStrPr = product.AdditionalProductInformation.NameOfCountryOfOriginOfGoods,
                    NaimEdIzm = product.AdditionalProductInformation.UnitOfMeasure
                };

            if (product.AdditionalProductInformation.NumberShouldRelease != null)
            {
                value.NadlOtpSpecified = true;
                value.NadlOtp = product.AdditionalProductInformation.NumberShouldRelease.Value;
            }

            if (product.AdditionalProductInformation.ProductFlag != null)
            {
                value.PrTovRabSpecified = true;
                value.PrTovRab = FillPrTovRab(product.AdditionalProductInformation.ProductFlag.Value);
            }

            return value;
        }

        /// <summary>
        /// Inverse of FillProductFlag. An undefined enum value throws.
        /// </summary>
        private static FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab FillPrTovRab(ProductFlag productFlag)
        {
            switch (productFlag)
            {
                case ProductFlag.Things:
                {
                    return FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item1;
                }
                case ProductFlag.Work:
                {
                    return FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item2;
                }
                case ProductFlag.Service:
                {
                    return FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item3;
                }
                case ProductFlag.PropertyRights:
                {
                    return FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item4;
                }
                case ProductFlag.Other:
                {
                    return FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item5;
                }
                default:
                {
                    throw new InvalidOperationException("Neizvestnyj tip : " + productFlag);
                }
            }
        }

        /// <summary>
        /// Null gives null, so the product element is left out. Otherwise rows are copied in order.
        /// </summary>
        private static TekstInfTip[] GetProductAdditionalInformation(Product product)
        {
            if (product.AdditionalInformations == null)
            {
                return null;
            }

            return product.AdditionalInformations.Select(a => new TekstInfTip
                {
                    Identif = a.Identif,
                    Znachen = a.Znachen
                }).ToArray();
        }

        /// <summary>
        /// Blank or whitespace-only input gives null. The exact literal becomes the bezakciza
        /// marker. Any other text must be an invariant-culture decimal such as "12.50", or
        /// decimal.Parse throws FormatException.
        /// </summary>
        private static SumAkcizTip CreateExciseTaxAmountFromString(string exciseTaxAmount)
        {
            var value = new SumAkcizTip();

            if (String.IsNullOrWhiteSpace(exciseTaxAmount))
            {
                return null;
            }

            object svAkciza;
            if (exciseTaxAmount == "без акциза")
            {
                svAkciza = SumAkcizTipBezAkciz.bezakciza;
            }
            else
            {
                svAkciza = decimal.Parse(exciseTaxAmount, CultureInfo.InvariantCulture);
            }

            value.Item = svAkciza;
            return value;
        }

        /// <summary>
        /// A blank rate counts as TaxRateWithoutRate. Other values must match a constant exactly,
        /// with case and spacing, or ArgumentException is thrown naming the value.
        /// </summary>
        private static FajlDokumentTablSchFaktSvedTovNalSt ConvertStringToTaxRate(string taxRate)
        {
            if (String.IsNullOrWhiteSpace(taxRate))
            {
                return FajlDokumentTablSchFaktSvedTovNalSt.bezNDS;
            }

            switch (taxRate)
            {
                case TaxRate0:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item0;
                }
                case TaxRate10:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item10;
                }
                case TaxRate18:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item18;
                }
                case TaxRate20:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item20;
                }
                case TaxRate10110:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item10110;
                }
                case TaxRate18118:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item18118;
                }
                case TaxRate20120:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.Item20120;
                }
                case TaxRateWithoutRate:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.bezNDS;
                }
                case TaxRateCalculatedByAgent:
                {
                    return FajlDokumentTablSchFaktSvedTovNalSt.NDSischisljaetsjaNalogovymAgentom;
                }

                default:
                {
                    throw new ArgumentException(String.Format("Neizvestnoe znachenie Nalogovoj stavki: {0}!", taxRate));
                }
            }
        }

        /// <summary>
        /// Blank gives null, so no amount element. TaxRateWithoutRate becomes the bezNDS marker.
        /// Everything else is parsed as an invariant-culture decimal, so "18.5" gives 18.5, and
        /// text that is not a number throws FormatException.
        /// </summary>
        private static SumNDSTip CreateTaxAmountFromString(string ndsTaxAmount)
        {
            var value = new SumNDSTip();

            if (String.IsNullOrWhiteSpace(ndsTaxAmount))
            {
                return null;
            }

            object sumNal;
            if (ndsTaxAmount == TaxRateWithoutRate)
            {
                sumNal = SumNDSTipBezNDS.bezNDS;
            }
            else
            {
                sumNal = decimal.Parse(ndsTaxAmount, CultureInfo.InvariantCulture);
            }

            value.Item = sumNal;

            return value;
        }

        /// <summary>
        /// Null gives null. Each declaration keeps its origin code and number, in order.
        /// </summary>
        private static FajlDokumentTablSchFaktSvedTovSvTD[] ConvertCustomDeclaraionsData(
            IEnumerable<CustomDeclaraionInfo> customDeclarationNumbers)
        {
            if (customDeclarationNumbers == null)
            {
                return null;
            }
            return customDeclarationNumbers.Select(a => new FajlDokumentTablSchFaktSvedTovSvTD
                {
                    KodProish = a.Code,
                    NomerTD = a.Number
                }).ToArray();
        }

        /// <summary>
        /// Fills an existing document in place instead of creating one, so Sender, Recipient and
        /// Products must already exist. Only document is checked for null, and rawXml's nested
        /// elements are read directly. Products are appended, so calling this twice on one document
        /// doubles the goods list.
        /// </summary>
        public static void Convert(ExpInvoiceDocument document, Fajl rawXml)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            document.Number = rawXml.Dokument.SvSchFakt.NomerSchF;
            document.FileIdentifier = rawXml.IdFajl;
            document.ProgramVersion = rawXml.VersProg;
            document.FormVersion = rawXml.VersForm;
            document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
            document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
            document.PoFaktHZh = rawXml.Dokument.PoFaktHZh;

            // Operator is replaced only when the tree has operator info; otherwise the document
            // keeps whatever Operator it already held.
            if (rawXml.SvUchDokObor.SvOJeDOtpr != null)
            {
                document.Operator = new EdxOperator()
                {
                    Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO,
                    Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL,
                    Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg
                };
            }

            document.WarrantDocument = rawXml.Dokument.OsnDoverOrgSost;

            document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SvSchFakt.DataSchF);
            // Joins the separate date and time strings with a space and leaves parsing to
            // ConverterUtils.GetDateAndTimeFromString, mirroring the split done in the instance
            // Convert.
            document.DocumentCreationDateTime =
                ConverterUtils.GetDateAndTimeFromString(rawXml.Dokument.DataInfPr + " " + rawXml.Dokument.VremInfPr);
            document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
            document.CurrencyCode = rawXml.Dokument.SvSchFakt.KodOKV;
            
            // Correction date and number are read only when the correction block exists, matching
            // FillSvSchFakt, which writes it only when CorrectionDate is set.
            if (rawXml.Dokument.SvSchFakt.IsprSchF != null)
            {
                document.CorrectionDate = ConverterUtils.GetDateFromString(rawXml.Dokument.SvSchFakt.IsprSchF.DataIsprSchF);
                document.CorrectionNumber = rawXml.Dokument.SvSchFakt.IsprSchF.NomIsprSchF;
            }

            document.Seller = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.SvProd);
            document.Buyer = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.SvPokup);
            // AddRange appends to the existing list. ConvertProducts never returns null, so a
            // missing goods table adds nothing.
            document.Products.AddRange(ConvertProducts(rawXml.Dokument.TablSchFakt.SvedTov));
            document.TotalAmountIncludingTaxes = rawXml.Dokument.TablSchFakt.VsegoOpl.StTovUchNalVsego;

            // The Specified flag decides presence, so an unflagged 0 leaves
            // TotalAmountExcludingTaxes unchanged.
            if (rawXml.Dokument.TablSchFakt.VsegoOpl.StTovBezNDSVsegoSpecified)
            {
                document.TotalAmountExcludingTaxes = rawXml.Dokument.TablSchFakt.VsegoOpl.StTovBezNDSVsego;
            }

            // A missing total-tax element gives null. A numeric item becomes an invariant string,
            // and a marker becomes TaxRateWithoutRate, which CreateTaxAmountFromString accepts on
            // the way back.
            document.TotalTaxes = ConvertTaxAmountToString(rawXml.Dokument.TablSchFakt.VsegoOpl.SumNalVsego == null
                ? null
                : rawXml.Dokument.TablSchFakt.VsegoOpl.SumNalVsego.Item);

            if (rawXml.Dokument.TablSchFakt.VsegoOpl.NettoVsSpecified)
            {
                document.TotalWeight = rawXml.Dokument.TablSchFakt.VsegoOpl.NettoVs;
            }

            // Kept so that writing the document back numbers the rows from the same value the tree
            // started with.
            document.ProductsStartRowNumber = GetProductsStartRowNumber(rawXml.Dokument.TablSchFakt.SvedTov);
            document.ContentOfFactsOfEconomicLife = FillContentOfFactsOfEconomicLife(rawXml.Dokument.SvProdPer);
            // Podpisant must be non-null here, because Select over a null array throws.
            document.Signers = GetSignerFromDocument(rawXml.Dokument.Podpisant);
            document.ExpInvoiceDocumentFunction = ConvertFunction(rawXml.Dokument.Funkcija);
            document.Consignee = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.GruzPoluch);
            // Consignor uses its own reader because the tree can hold the OnZhe marker instead of
            // a participant.
            document.Consignor = FillGruzOt(rawXml.Dokument.SvSchFakt.GruzOt);
            document.PaymentAndAccountDocuments = FillPaymentAndAccountDocuments(rawXml.Dokument.SvSchFakt.SvPRD);
            document.AdditionalInfoAboutParticipantInfo = FillAdditionalInfoAboutParticipantInfo(rawXml.Dokument.SvSchFakt.DopSvFHZh1);
            document.AdditionalInformation = FillAdditionalInformation(rawXml.Dokument.SvSchFakt.InfPolFHZh1);
            document.Name = rawXml.Dokument.NaimDokOpr;
        }
    }
}
