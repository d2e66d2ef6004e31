/*
 * Translates between the UniversalInvoiceDocument entity model and the Fajl object tree, in both
 * directions. The instance Convert builds a new Fajl by calling Fill helpers for each section:
 * header, parties, goods table, totals, transfer details and signers. The static Convert copies a
 * parsed Fajl back into an existing document through mirror-image helpers. Paired helpers are
 * inverses: enum switches map member for member, nullable values travel as a value plus a
 * Specified flag, and tax and excise amounts travel as invariant-culture strings or marker items.
 * The class has no mutable state; its only shared data are the tax-rate text constants.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalmevo.Client.Api.Document.DocumentByFormat1115131;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115131;
using Jalmevo.Client.Api.Utils;
using AddressData = Jalmevo.Client.Api.Entity.AddressData;
using AdrInfTip = Jalmevo.Client.Api.Document.DocumentByFormat1115131.AdrInfTip;
using AdrRFTip = Jalmevo.Client.Api.Document.DocumentByFormat1115131.AdrRFTip;
using AdresTip = Jalmevo.Client.Api.Document.DocumentByFormat1115131.AdresTip;
using ContactData = Jalmevo.Client.Api.Entity.ContactData;
using EconomicLifeParticipianShipmentInfo = Jalmevo.Client.Api.Entity.Knd1115131.EconomicLifeParticipianShipmentInfo;
using EconomicLifeParticipiantInfo = Jalmevo.Client.Api.Entity.Knd1115131.EconomicLifeParticipiantInfo;

namespace Jalmevo.Client.Api.Converters;

/// <summary>
/// Apart from the constants, the class holds no fields. The writing direction is an instance method
/// and the reading direction a static one, and both work only through private static helpers.
/// </summary>
public class UniversalInvoiceConverter
{
    /// <summary>
    /// Text forms of the tax rate held in Product.TaxRate. ConvertToString produces exactly these
    /// strings from the enum, and ConvertStringToTaxRate accepts only exact matches. Changing a
    /// constant therefore changes both directions at once, and stored text must match character for
    /// character: "20" works, but "20 " or "20%" falls to the default arm and throws.
    /// </summary>
    private const string TaxRate0 = "0";

    private const string TaxRate10 = "10";

    private const string TaxRate18 = "18";

    private const string TaxRate20 = "20";

    /// <summary>
    /// The fraction forms are separate enum members with their own text, not variants of the plain
    /// rates, so "20" and "20/120" map to different NalSt values.
    /// </summary>
    private const string TaxRate10110 = "10/110";

    private const string TaxRate18118 = "18/118";

    private const string TaxRate20120 = "20/120";

    /// <summary>
    /// Used twice. It is the tax-rate text for the bezNDS member, and it is also the tax-amount
    /// text that CreateTaxAmountFromString turns into the SumNDSTipBezNDS marker.
    /// ConvertTaxAmountToString falls back to it for any amount item whose text is not a decimal.
    /// </summary>
    private const string TaxRateWithoutRate = "без НДС";

    /// <summary>
    /// Matched exactly, like the other constants, by ConvertStringToTaxRate, and produced by
    /// ConvertToString for the NDSischisljaetsjaNalogovymAgentom member.
    /// </summary>
    private const string TaxRateCalculatedByAgent = "НДС исчисляется налоговым агентом";

    /// <summary>
    /// Builds a fresh Fajl and only reads the document. Sender, Recipient and Operator are
    /// dereferenced directly, so all three must be set, and Signers is enumerated, so it must be
    /// present. VersForm and KND are fixed to Item501 and Item1115131 whatever the input holds.
    /// </summary>
    public Fajl Convert(UniversalInvoiceDocument document)
    {
        Fajl val = new Fajl();
        val.VersProg = document.ProgramVersion;
        val.IdFajl = document.FileIdentifier;
        val.VersForm = FajlVersForm.Item501;
        // The creation timestamp is split here into separate date and time strings. The static
        // Convert rejoins them with a single space before calling GetDateAndTimeFromString, so the
        // two ConverterUtils formatters and that parser have to agree for the value to survive a
        // round trip.
        val.Dokument = new FajlDokument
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
            PoFaktHZh = document.PoFaktHZh,
            KND = FajlDokumentKND.Item1115131,
            SoglStrDopInf = document.SoglStrDopInf
        };
        // Sender and recipient identifiers, plus the operator's name, identifier and INN, are
        // copied as they are. The static Convert reads these same places back, and it replaces
        // Operator only when SvOJeDOtpr exists.
        val.SvUchDokObor = new FajlSvUchDokObor
        {
            IdOtpr = document.Sender.Identifier,
            IdPol = document.Recipient.Identifier,
            SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr
            {
                NaimOrg = document.Operator.Name,
                IdJeDO = document.Operator.Identifier,
                INNJuL = document.Operator.Inn
            }
        };
        return val;
    }

    /// <summary>
    /// Fills an existing document from a parsed Fajl instead of creating one. Only document is
    /// null-checked. rawXml with its Dokument, SvSchFakt, TablSchFakt and VsegoOpl, and the
    /// document's Sender, Recipient and Products, are used directly and must be present. Operator,
    /// the correction data, the excluding-taxes total and the total weight are assigned only when
    /// the source carries them. Otherwise they keep what the document held before, while the other
    /// fields are overwritten, possibly with null.
    /// </summary>
    public static void Convert(UniversalInvoiceDocument document, Fajl rawXml)
    {
        if (document == null)
        {
            throw new ArgumentNullException("document");
        }
        document.Number = rawXml.Dokument.SvSchFakt.NomerSchF;
        document.FileIdentifier = rawXml.IdFajl;
        document.ProgramVersion = rawXml.VersProg;
        document.SoglStrDopInf = rawXml.Dokument.SoglStrDopInf;
        document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
        document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
        document.PoFaktHZh = rawXml.Dokument.PoFaktHZh;
        // Operator is replaced only when the sender-operator block exists; without it the
        // document's existing Operator object is left untouched.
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
        document.Date = ConverterUtils.GetDateFromString(rawXml.Dokument.SvSchFakt.DataSchF);
        // Joins DataInfPr and VremInfPr with one space. This is the shape the instance Convert
        // produced by splitting DocumentCreationDateTime into a short date string and a short time
        // string.
        document.DocumentCreationDateTime = ConverterUtils.GetDateAndTimeFromString(rawXml.Dokument.DataInfPr + " " + rawXml.Dokument.VremInfPr);
        document.EconomicSubjectName = rawXml.Dokument.NaimJekonSubSost;
        document.CurrencyCode = rawXml.Dokument.SvSchFakt.KodOKV;
        // Correction data are copied only when IsprSchF exists. The Def flags take the Specified
        // markers, so a document written with DefCorrectionDate true reads back with
        // DefCorrectionDate true.
        if (rawXml.Dokument.SvSchFakt.IsprSchF != null)
        {
            document.CorrectionDate = ConverterUtils.GetDateFromString(rawXml.Dokument.SvSchFakt.IsprSchF.DataIsprSchF);
            document.CorrectionNumber = rawXml.Dokument.SvSchFakt.IsprSchF.NomIsprSchF;
            document.DefCorrectionDate = rawXml.Dokument.SvSchFakt.IsprSchF.DefDataIsprSchFSpecified;
            document.DefCorrectionNumber = rawXml.Dokument.SvSchFakt.IsprSchF.DefNomIsprSchFSpecified;
        }
        // Sellers and buyers use the array overload, so a missing SvProd or SvPokup gives a null
        // list rather than an empty one.
        document.Sellers = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.SvProd);
        document.Buyers = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.SvPokup);
        // AddRange appends, so products already in the list are kept, and calling this twice on
        // one document duplicates the goods rows. ConvertProducts returns an empty array for a
        // missing SvedTov, so AddRange is not handed null here.
        document.Products.AddRange(ConvertProducts(rawXml.Dokument.TablSchFakt.SvedTov));
        // The including-taxes total is always assigned and becomes null when not specified. The
        // excluding-taxes total below is assigned only when specified and otherwise keeps its
        // previous value.
        document.TotalAmountIncludingTaxes = (rawXml.Dokument.TablSchFakt.VsegoOpl.StTovUchNalVsegoSpecified ? rawXml.Dokument.TablSchFakt.VsegoOpl.StTovUchNalVsego : ((decimal?)null));
        if (rawXml.Dokument.TablSchFakt.VsegoOpl.StTovBezNDSVsegoSpecified)
        {
            document.TotalAmountExcludingTaxes = rawXml.Dokument.TablSchFakt.VsegoOpl.StTovBezNDSVsego;
        }
        // SumNalVsego may be absent, so its Item is reached through ?. and an absent block gives a
        // null TotalTaxes. Otherwise the item becomes a number string, "-" or TaxRateWithoutRate.
        document.TotalTaxes = ConvertTaxAmountToString(rawXml.Dokument.TablSchFakt.VsegoOpl.SumNalVsego?.Item);
        if (rawXml.Dokument.TablSchFakt.VsegoOpl.KolNettoVsSpecified)
        {
            document.TotalWeight = rawXml.Dokument.TablSchFakt.VsegoOpl.KolNettoVs;
        }
        // The first goods row's NomStr becomes the number that GetProducts counts from when the
        // document is written again. Row numbering therefore survives a read-write round trip only
        // if the rows were consecutive: rows 5, 7, 9 would be rewritten as 5, 6, 7.
        document.ProductsStartRowNumber = GetProductsStartRowNumber(rawXml.Dokument.TablSchFakt.SvedTov);
        document.ContentOfFactsOfEconomicLife = FillContentOfFactsOfEconomicLife(rawXml.Dokument.SvProdPer);
        document.Signers = GetSignerFromDocument(rawXml.Dokument.Podpisant);
        document.ExpInvoiceDocumentFunction = ConvertFunction(rawXml.Dokument.Funkcija);
        // Consignees use the same participant conversion as sellers and buyers. Consignors go
        // through FillGruzOt because each of their entries can be the OnZhe marker instead of
        // participant data.
        document.Consignees = FillEconomicLifeFactParticipiantInfo(rawXml.Dokument.SvSchFakt.GruzPoluch);
        document.Consignors = FillGruzOt(rawXml.Dokument.SvSchFakt.GruzOt);
        document.PaymentAndAccountDocuments = FillPaymentAndAccountDocuments(rawXml.Dokument.SvSchFakt.SvPRD);
        document.AdditionalInfoAboutParticipantInfo = FillAdditionalInfoAboutParticipantInfo(rawXml.Dokument.SvSchFakt.DopSvFHZh1);
        document.AdditionalInformation = FillAdditionalInformation(rawXml.Dokument.SvSchFakt.InfPolFHZh1);
        document.DocConfirmShipments = FillDocConfirmShipment(rawXml.Dokument.SvSchFakt.DokPodtvOtgr);
        document.Name = rawXml.Dokument.NaimDokOpr;
    }

    /// <summary>
    /// Maps the three document functions one to one onto SChF, SChFDOP and DOP. ConvertFunction is
    /// the inverse, so a new member must be added to both switches, or the default arm throws
    /// InvalidOperationException.
    /// </summary>
    private static FajlDokumentFunkcija FillFunkcija(ExpInvoiceDocumentFunctionType expInvoiceDocumentFunction) => expInvoiceDocumentFunction switch
    {
        ExpInvoiceDocumentFunctionType.ExpInvoice => FajlDokumentFunkcija.SChF,
        ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor => FajlDokumentFunkcija.SChFDOP,
        ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor => FajlDokumentFunkcija.DOP,
        _ => throw new InvalidOperationException("Neizvestnaja funkcija: " + expInvoiceDocumentFunction),
    };

    /// <summary>
    /// Produces one FajlDokumentPodpisant per signer, in order. The status, area-of-authority and
    /// identity conversions can each throw InvalidOperationException, and ToArray runs them all
    /// immediately, so one unmappable signer aborts the whole conversion.
    /// </summary>
    private static FajlDokumentPodpisant[] FillPodpisant(List<SignerWithRights> signers) => signers.Select((SignerWithRights a) => new FajlDokumentPodpisant
    {
        OblPoln = FillAreaOfAuthority(a.AreaOfAuthority),
        OsnPoln = a.ReasonTheAuthority,
        OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
        Status = FillSignerPersonStatus(a.SignerPersonStatus),
        Item = FillFajlDokumentPodpisant(a)
    }).ToArray();

    /// <summary>
    /// Chooses the identity element from whichever part of the signer is filled, testing
    /// IndividualEntrepreneur first. When ArePublicPropertiesEmpty reports false for it,
    /// JuristicPerson is not examined even if it is filled too. IsIndividualEntrepreneur then picks
    /// SvIPTip, which holds the registration text in SvGosRegIP, over SvFLTip, which holds it in
    /// GosRegIPVyedDov. If both parts report empty, InvalidOperationException is thrown, so each
    /// signer needs one of them filled.
    /// </summary>
    private static object FillFajlDokumentPodpisant(SignerWithRights signer)
    {
        if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
        {
            if (signer.IndividualEntrepreneur.IsIndividualEntrepreneur)
            {
                SvIPTip obj = new SvIPTip
                {
                    INNFL = signer.IndividualEntrepreneur.Inn,
                    InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                    SvGosRegIP = signer.IndividualEntrepreneur.RegistrationRequisites,
                    DefINNFLSpecified = signer.IndividualEntrepreneur.DefINNFL,
                    FIO = new FIOTip
                    {
                        Imja = signer.IndividualEntrepreneur.FirstName,
                        Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                        Familija = signer.IndividualEntrepreneur.LastName
                    }
                };
                // DefINNFLSpecified already mirrors the flag; the DefINNFL marker itself is
                // assigned only when the flag is true. FillIndividualEntrepreneur reads only the
                // Specified flag back into DefINNFL.
                if (signer.IndividualEntrepreneur.DefINNFL)
                {
                    obj.DefINNFL = SvIPTipDefINNFL.Item;
                }
                return obj;
            }
            // This branch carries no DefINNFL, and FillIndividualEntrepreneur does not set that
            // flag for an SvFLTip on the way back.
            return new SvFLTip
            {
                INNFL = signer.IndividualEntrepreneur.Inn,
                InyeSved = signer.IndividualEntrepreneur.OtherInformation,
                GosRegIPVyedDov = signer.IndividualEntrepreneur.RegistrationRequisites,
                FIO = new FIOTip
                {
                    Imja = signer.IndividualEntrepreneur.FirstName,
                    Otchestvo = signer.IndividualEntrepreneur.MiddleName,
                    Familija = signer.IndividualEntrepreneur.LastName
                }
            };
        }
        // Organization signer: registration text, job title, organization name, INN and person
        // name go into FajlDokumentPodpisantJuL. FillJuristicPerson maps the same fields back.
        if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
        {
            return new FajlDokumentPodpisantJuL
            {
                GosRegIPVydDov = signer.JuristicPerson.DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur,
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
    /// The four statuses map to Item1 through Item4 in order. FillFajlDokumentPodpisantStatus holds
    /// the inverse table and must change together with this one.
    /// </summary>
    private static FajlDokumentPodpisantStatus FillSignerPersonStatus(SignerPersonStatusType signerPersonStatus) => signerPersonStatus switch
    {
        SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods => FajlDokumentPodpisantStatus.Item1,
        SignerPersonStatusType.EmployeeOfTheOrganization => FajlDokumentPodpisantStatus.Item2,
        SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization => FajlDokumentPodpisantStatus.Item3,
        SignerPersonStatusType.AuthorizedIndividual => FajlDokumentPodpisantStatus.Item4,
        _ => throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + signerPersonStatus),
    };

    /// <summary>
    /// The seven areas map to Item0 through Item6 in order; the inverse is
    /// FillFajlDokumentPodpisantOblPoln. A value outside the listed members, such as an integer
    /// cast to the enum, reaches the default arm and throws.
    /// </summary>
    private static FajlDokumentPodpisantOblPoln FillAreaOfAuthority(AreaOfAuthorityType areaOfAuthority) => areaOfAuthority switch
    {
        AreaOfAuthorityType.PersonResponsibleForSigningInvoices => FajlDokumentPodpisantOblPoln.Item0,
        AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction => FajlDokumentPodpisantOblPoln.Item1,
        AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing => FajlDokumentPodpisantOblPoln.Item2,
        AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened => FajlDokumentPodpisantOblPoln.Item3,
        AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices => FajlDokumentPodpisantOblPoln.Item4,
        AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices => FajlDokumentPodpisantOblPoln.Item5,
        AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices => FajlDokumentPodpisantOblPoln.Item6,
        _ => throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority),
    };

    /// <summary>
    /// A null content gives no SvProdPer element. When content exists, InformationAbountDelivery is
    /// passed to FillSvPer, which reads its members directly, so it must be set. The information
    /// field may be null.
    /// </summary>
    private static FajlDokumentSvProdPer FillSvProdPer(ContentOfFactsOfEconomicLife content)
    {
        if (content == null)
        {
            return null;
        }
        FajlDokumentSvProdPer obj = new FajlDokumentSvProdPer
        {
            InfPolFHZh3 = FillInfPolFhZh3(content.InformationField),
            SvPer = FillSvPer(content.InformationAbountDelivery)
        };
        return obj;
    }

    /// <summary>
    /// Null input gives null. A non-null object for which ArePublicPropertiesEmpty reports true
    /// still gives an element, with no identifier and no text rows, so the element's presence is
    /// kept. Otherwise the rows come from FillTekstInfTip, which gives an empty array for a null or
    /// empty TextInf.
    /// </summary>
    private static FajlDokumentSvProdPerInfPolFHZh3 FillInfPolFhZh3(AdditionalInformationInvoice additionalInformation)
    {
        if (additionalInformation == null)
        {
            return null;
        }
        FajlDokumentSvProdPerInfPolFHZh3 fajlDokumentSvProdPerInfPolFHZh = new FajlDokumentSvProdPerInfPolFHZh3();
        if (!additionalInformation.ArePublicPropertiesEmpty())
        {
            List<TekstInfTip> list = FillTekstInfTip(additionalInformation);
            fajlDokumentSvProdPerInfPolFHZh.IdFajlInfPol = additionalInformation.FileIdentifier;
            fajlDokumentSvProdPerInfPolFHZh.TekstInf = list.ToArray();
        }
        return fajlDokumentSvProdPerInfPolFHZh;
    }

    private static FajlDokumentSvProdPerSvPer FillSvPer(InformationAbountDelivery informationAbountDelivery)
    {
        // All three dates go through GetShortDateString. The bases, transferring person, thing
        // transfer and transport parts are converted by helpers that return null for missing
        // input, so these are the optional parts of SvPer.
        FajlDokumentSvProdPerSvPer obj = new FajlDokumentSvProdPerSvPer
        {
            VidOper = informationAbountDelivery.TypeOfOperation,
            DataPer = ConverterUtils.GetShortDateString(informationAbountDelivery.DateOfDelivery),
            SodOper = informationAbountDelivery.ContentsOfOperation,
            OsnPer = FillOsnPer(informationAbountDelivery.ReasonOfDeliveries),
            SvLicPer = FillSvLicPer(informationAbountDelivery.PersonWhoDelivery),
            SvPerVeshhi = FillSvPerVeshhi(informationAbountDelivery.InformationAboutThingTransfer),
            TranGruz = FillTranGruz(informationAbountDelivery.TransportAndCargo),
            DataNach = ConverterUtils.GetShortDateString(informationAbountDelivery.DateBegin),
            DataOkon = ConverterUtils.GetShortDateString(informationAbountDelivery.DateEnd)
        };
        return obj;
    }

    /// <summary>
    /// The carrier uses the same participant mapping as sellers and buyers, so a non-null carrier
    /// must be one of the four subtypes FillIdSv accepts. WayBill may be null.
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
    /// A waybill date is written only when DateSpecified is true; otherwise DataTranNakl stays
    /// null. FillWayBill reverses this by setting DateSpecified from whether the string is
    /// non-empty.
    /// </summary>
    private static FajlDokumentSvProdPerSvPerTranGruzTranNakl[] FillTranNakl(IEnumerable<WayBill> wayBill) => wayBill?.Select((WayBill a) => new FajlDokumentSvProdPerSvPerTranGruzTranNakl
    {
        NomTranNakl = a.Number,
        DataTranNakl = (a.DateSpecified ? ConverterUtils.GetShortDateString(a.Date) : null)
    }).ToArray();

    /// <summary>
    /// Null input gives no element. The transfer date is formatted by GetShortDateString like the
    /// other dates, and FillInformationAboutThingTransfer parses it back.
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
    /// Dispatches on the runtime type in a fixed order: AgentOfOrganization, then
    /// EmployeeOfSellerOrganization, then EmployeeOfSellerOrganizationFl. Any other subtype throws.
    /// Agents and Fl persons are both wrapped in an InLico element with different inner items,
    /// while the seller's employee becomes a RabOrgProd element directly. FillPersonWhoDelivery
    /// reverses exactly these three shapes.
    /// </summary>
    private static FajlDokumentSvProdPerSvPerSvLicPer FillSvLicPer(PersonWhoDelivery personWhoDelivery)
    {
        if (personWhoDelivery == null)
        {
            return null;
        }
        FajlDokumentSvProdPerSvPerSvLicPer obj = new FajlDokumentSvProdPerSvPerSvLicPer();
        object obj2 = personWhoDelivery as AgentOfOrganization;
        if (obj2 == null)
        {
            if (personWhoDelivery is EmployeeOfSellerOrganization)
            {
                obj.Item = FillSvLicPerRabOrgProd((EmployeeOfSellerOrganization)personWhoDelivery);
            }
            else
            {
                if (!(personWhoDelivery is EmployeeOfSellerOrganizationFl))
                {
                    throw new InvalidOperationException("Neizvestnyj tip personWhoDelivery");
                }
                obj.Item = FillSvLicPerInLico((EmployeeOfSellerOrganizationFl)personWhoDelivery);
            }
        }
        else
        {
            obj.Item = FillSvLicPerInLico((AgentOfOrganization)obj2);
        }
        return obj;
    }

    /// <summary>
    /// For an agent, the position, organization name and both authority texts go into the
    /// PredOrgPer item inside InLico. FillFio reads PersonName's members, so the name must be set.
    /// The InLico overload of FillPersonWhoDelivery maps these fields back to AgentOfOrganization.
    /// </summary>
    private static object FillSvLicPerInLico(AgentOfOrganization personWhoDelivery) => new FajlDokumentSvProdPerSvPerSvLicPerInLico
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

    /// <summary>
    /// For an individual, only other information, the authority text and the name are carried,
    /// inside an FLPer item of InLico. The reverse mapping yields EmployeeOfSellerOrganizationFl
    /// again.
    /// </summary>
    private static FajlDokumentSvProdPerSvPerSvLicPerInLico FillSvLicPerInLico(EmployeeOfSellerOrganizationFl personWhoDelivery) => new FajlDokumentSvProdPerSvPerSvLicPerInLico
    {
        Item = new FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer
        {
            InyeSved = personWhoDelivery.OtherInformation,
            OsnDoverFL = personWhoDelivery.Authority,
            FIO = FillFio(personWhoDelivery.PersonName)
        }
    };

    /// <summary>
    /// The seller's own employee gets no InLico wrapper; this element is itself the item
    /// FillSvLicPer stores.
    /// </summary>
    private static FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd FillSvLicPerRabOrgProd(EmployeeOfSellerOrganization personWhoDelivery) => new FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd
    {
        Dolzhnost = personWhoDelivery.Position,
        InyeSved = personWhoDelivery.OtherInformation,
        OsnPoln = personWhoDelivery.Authority,
        FIO = FillFio(personWhoDelivery.PersonName)
    };

    /// <summary>
    /// Each basis document keeps its date, name, number, extra info and identifier. Here DataOsn is
    /// formatted from a date by GetShortDateString, whereas FillOsnovanieTip copies DataOsn as text
    /// without formatting.
    /// </summary>
    private static OsnovanieTip[] FillOsnPer(IEnumerable<ReasonOfDelivery> reasonOfDeliveries) => reasonOfDeliveries?.Select((ReasonOfDelivery a) => new OsnovanieTip
    {
        DataOsn = ConverterUtils.GetShortDateString(a.DocumentDate),
        DopSvOsn = a.OtherInfo,
        NaimOsn = a.DocumentName,
        NomOsn = a.DocumentNumber,
        IdentOsn = a.IdDocument
    }).ToArray();

    /// <summary>
    /// Rows come from GetProducts and totals from FillVsegoOpl; both only read the document.
    /// </summary>
    private static FajlDokumentTablSchFakt FillTablSchFakt(UniversalInvoiceDocument document) => new FajlDokumentTablSchFakt
    {
        SvedTov = GetProducts(document),
        VsegoOpl = FillVsegoOpl(document)
    };

    /// <summary>
    /// Each optional total is written as a value plus a Specified flag, set only when the nullable
    /// source has a value. The including-taxes total has a fallback: when it is absent, the
    /// DefStTovUchNalVsego marker is set instead. For example, a null TotalAmountIncludingTaxes
    /// leaves StTovUchNalVsegoSpecified false, which sets the marker and its flag.
    /// </summary>
    private static FajlDokumentTablSchFaktVsegoOpl FillVsegoOpl(UniversalInvoiceDocument document)
    {
        FajlDokumentTablSchFaktVsegoOpl obj = new FajlDokumentTablSchFaktVsegoOpl();
        if (document.TotalWeight.HasValue)
        {
            obj.KolNettoVs = document.TotalWeight.Value;
            obj.KolNettoVsSpecified = true;
        }
        if (document.TotalAmountExcludingTaxes.HasValue)
        {
            obj.StTovBezNDSVsego = document.TotalAmountExcludingTaxes.Value;
            obj.StTovBezNDSVsegoSpecified = true;
        }
        if (document.TotalAmountIncludingTaxes.HasValue)
        {
            obj.StTovUchNalVsego = document.TotalAmountIncludingTaxes.Value;
            obj.StTovUchNalVsegoSpecified = true;
        }
        if (!obj.StTovUchNalVsegoSpecified)
        {
            obj.DefStTovUchNalVsego = FajlDokumentTablSchFaktVsegoOplDefStTovUchNalVsego.Item;
            obj.DefStTovUchNalVsegoSpecified = true;
        }
        // TotalTaxes goes through the same parser as row tax amounts. Null or whitespace omits
        // SumNalVsego, TaxRateWithoutRate and "-" become marker items, and anything else must
        // parse as an invariant-culture decimal.
        obj.SumNalVsego = CreateTaxAmountFromString(document.TotalTaxes);
        return obj;
    }

    /// <summary>
    /// Inverse of FillInfPolFhZh1: null stays null, and a missing or empty TekstInf becomes an
    /// empty TextInf list, not null.
    /// </summary>
    private static AdditionalInformationInvoice FillAdditionalInformation(FajlDokumentSvSchFaktInfPolFHZh1 additionalInformation)
    {
        if (additionalInformation == null)
        {
            return null;
        }
        List<AdditionalInformationRow> list = AdditionalInformationRows(additionalInformation.TekstInf);
        return new AdditionalInformationInvoice
        {
            FileIdentifier = additionalInformation.IdFajlInfPol,
            TextInf = list
        };
    }

    /// <summary>
    /// Returns a list in every case, empty when the array is null or has no rows. The
    /// FileIdentifier and TextInf pair built by callers therefore never has a null TextInf.
    /// </summary>
    private static List<AdditionalInformationRow> AdditionalInformationRows(TekstInfTip[] tekstInf)
    {
        List<AdditionalInformationRow> result = new List<AdditionalInformationRow>();
        if (tekstInf != null && tekstInf.Any())
        {
            result = tekstInf.Select((TekstInfTip a) => new AdditionalInformationRow
            {
                Identif = a.Identif,
                Znachen = a.Znachen
            }).ToList();
        }
        return result;
    }

    /// <summary>
    /// Currency and contract id are copied directly. The rate and the ObstFormSchF condition are
    /// copied only when their Specified flags are set, so otherwise they keep their defaults. The
    /// state-purchase data, the basis and the factor go through helpers that return null for
    /// missing input.
    /// </summary>
    private static AdditionalInfoAboutParticipantInfo FillAdditionalInfoAboutParticipantInfo(FajlDokumentSvSchFaktDopSvFHZh1 dopSvFhzh1)
    {
        if (dopSvFhzh1 == null)
        {
            return null;
        }
        AdditionalInfoAboutParticipantInfo obj = new AdditionalInfoAboutParticipantInfo
        {
            Currency = dopSvFhzh1.NaimOKV,
            IdStateContract = dopSvFhzh1.IdGosKon
        };
        if (dopSvFhzh1.KursValSpecified)
        {
            obj.CurrencyRate = dopSvFhzh1.KursVal;
        }
        if (dopSvFhzh1.ObstFormSchFSpecified)
        {
            obj.ConditionsNds = ConvertConditionsNds(dopSvFhzh1.ObstFormSchF);
        }
        obj.SellerInfoAboutStatePurchase = FillInfProdGosZakKazn(dopSvFhzh1.InfProdGosZakKazn);
        obj.ReasonType = FillReasonType(dopSvFhzh1.OsnUstDenTreb);
        obj.FactorDetails = FillEconomicLifeFactParticipiantInfo(dopSvFhzh1.SvFaktor);
        return obj;
    }

    /// <summary>
    /// Item1 to Item3 map to One to Three. FillObstFormSchF is the inverse and must change in step
    /// with this one.
    /// </summary>
    private static ConditionsNDS ConvertConditionsNds(FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF obstFormSchF) => obstFormSchF switch
    {
        FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item1 => ConditionsNDS.One,
        FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item2 => ConditionsNDS.Two,
        FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item3 => ConditionsNDS.Three,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + obstFormSchF),
    };

    /// <summary>
    /// A null array gives null. DefSumma records whether SummaPRD was specified, and FillSvPrd uses
    /// it to decide whether to write the sum back, so the two directions stay consistent.
    /// </summary>
    private static List<PaymentAndAccountDocument> FillPaymentAndAccountDocuments(FajlDokumentSvSchFaktSvPRD[] svPrd) => svPrd?.Select((FajlDokumentSvSchFaktSvPRD a) => new PaymentAndAccountDocument
    {
        Date = ConverterUtils.GetDateFromString(a.DataPRD),
        Number = a.NomerPRD,
        Summa = a.SummaPRD,
        DefSumma = a.SummaPRDSpecified,
    }).ToList();

    /// <summary>
    /// Each consignor entry holds either participant data or the OnZhe marker. A participant fills
    /// ParticipianShipmentInfo, the marker sets WasCreatedAsHimSelf, and any other item type
    /// throws. Order and count are kept: the items [participant, marker] give two entries, the
    /// second with WasCreatedAsHimSelf true.
    /// </summary>
    private static List<EconomicLifeParticipianShipmentInfo> FillGruzOt(FajlDokumentSvSchFaktGruzOt[] gruzOts)
    {
        if (gruzOts == null)
        {
            return null;
        }
        List<EconomicLifeParticipianShipmentInfo> list = new List<EconomicLifeParticipianShipmentInfo>();
        FajlDokumentSvSchFaktGruzOt[] array = gruzOts;
        foreach (FajlDokumentSvSchFaktGruzOt fajlDokumentSvSchFaktGruzOt in array)
        {
            EconomicLifeParticipianShipmentInfo item = new EconomicLifeParticipianShipmentInfo();
            object obj = fajlDokumentSvSchFaktGruzOt.Item as UchastnikTip;
            if (obj == null)
            {
                if (!(fajlDokumentSvSchFaktGruzOt.Item is FajlDokumentSvSchFaktGruzOtOnZhe))
                {
                    throw new InvalidOperationException("Neizvestnyj tip : " + fajlDokumentSvSchFaktGruzOt.Item);
                }
                item.WasCreatedAsHimSelf = true;
            }
            else
            {
                item.ParticipianShipmentInfo = FillEconomicLifeFactParticipiantInfo((UchastnikTip)obj);
            }
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Inverse of FillFunkcija: SChF, SChFDOP and DOP map back to the three function members, and
    /// anything else throws.
    /// </summary>
    private static ExpInvoiceDocumentFunctionType ConvertFunction(FajlDokumentFunkcija funkcija) => funkcija switch
    {
        FajlDokumentFunkcija.SChF => ExpInvoiceDocumentFunctionType.ExpInvoice,
        FajlDokumentFunkcija.SChFDOP => ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor,
        FajlDokumentFunkcija.DOP => ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor,
        _ => throw new InvalidOperationException("Neizvestnaja funkcija: " + funkcija),
    };

    /// <summary>
    /// IndividualEntrepreneur and JuristicPerson are both derived from the same Item. Each helper
    /// returns null unless the item is of its own type, so at most one of them is non-null, and
    /// both are null when the item is neither kind.
    /// </summary>
    private static List<SignerWithRights> GetSignerFromDocument(FajlDokumentPodpisant[] signers) => signers.Select((FajlDokumentPodpisant a) => new SignerWithRights
    {
        SignerPersonStatus = FillFajlDokumentPodpisantStatus(a.Status),
        AreaOfAuthority = FillFajlDokumentPodpisantOblPoln(a.OblPoln),
        ReasonTheAuthority = a.OsnPoln,
        ReasonTheAuthorityOfOrganization = a.OsnPolnOrg,
        IndividualEntrepreneur = FillIndividualEntrepreneur(a.Item),
        JuristicPerson = FillJuristicPerson(a.Item)
    }).ToList();

    /// <summary>
    /// Inverse of FillAreaOfAuthority, Item0 to Item6 in the same order; the two tables must be
    /// edited together.
    /// </summary>
    private static AreaOfAuthorityType FillFajlDokumentPodpisantOblPoln(FajlDokumentPodpisantOblPoln oblPoln) => oblPoln switch
    {
        FajlDokumentPodpisantOblPoln.Item0 => AreaOfAuthorityType.PersonResponsibleForSigningInvoices,
        FajlDokumentPodpisantOblPoln.Item1 => AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction,
        FajlDokumentPodpisantOblPoln.Item2 => AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing,
        FajlDokumentPodpisantOblPoln.Item3 => AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened,
        FajlDokumentPodpisantOblPoln.Item4 => AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForTheSigningOfInvoices,
        FajlDokumentPodpisantOblPoln.Item5 => AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndIsResponsibleForItsDesignAndForTheSigningOfInvoices,
        FajlDokumentPodpisantOblPoln.Item6 => AreaOfAuthorityType.PersonResponsibleForProcessingTheEventsOfWhatHappenedAndForSigningInvoices,
        _ => throw new InvalidOperationException("Neizvestnyj tip oblPoln: " + oblPoln),
    };

    /// <summary>
    /// Inverse of FillSignerPersonStatus, Item1 to Item4 in the same order.
    /// </summary>
    private static SignerPersonStatusType FillFajlDokumentPodpisantStatus(FajlDokumentPodpisantStatus status) => status switch
    {
        FajlDokumentPodpisantStatus.Item1 => SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods,
        FajlDokumentPodpisantStatus.Item2 => SignerPersonStatusType.EmployeeOfTheOrganization,
        FajlDokumentPodpisantStatus.Item3 => SignerPersonStatusType.OtherAuthorizedEmployeeOfTheOrganization,
        FajlDokumentPodpisantStatus.Item4 => SignerPersonStatusType.AuthorizedIndividual,
        _ => throw new InvalidOperationException("Neizvestnyj tip status: " + status),
    };

    /// <summary>
    /// An item that is not FajlDokumentPodpisantJuL, including null, gives null through the as
    /// test. FIO is read directly, so a JuL item must carry a name.
    /// </summary>
    private static JuristicPersonSigner FillJuristicPerson(object item)
    {
        FajlDokumentPodpisantJuL fajlDokumentPodpisantJuL = item as FajlDokumentPodpisantJuL;
        if (fajlDokumentPodpisantJuL == null)
        {
            return null;
        }
        return new JuristicPersonSigner
        {
            DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur = fajlDokumentPodpisantJuL.GosRegIPVydDov,
            Inn = fajlDokumentPodpisantJuL.INNJuL,
            OrganizationName = fajlDokumentPodpisantJuL.NaimOrg,
            OtherInformation = fajlDokumentPodpisantJuL.InyeSved,
            FirstName = fajlDokumentPodpisantJuL.FIO.Imja,
            LastName = fajlDokumentPodpisantJuL.FIO.Familija,
            MiddleName = fajlDokumentPodpisantJuL.FIO.Otchestvo,
            JobTitle = fajlDokumentPodpisantJuL.Dolzhn
        };
    }

    /// <summary>
    /// SvIPTip gives IsIndividualEntrepreneur true and DefINNFL from DefINNFLSpecified. SvFLTip
    /// gives false and leaves DefINNFL unset. FillFajlDokumentPodpisant uses this same flag to pick
    /// the element type again, so the kind survives a round trip. Any other item gives null.
    /// </summary>
    private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
    {
        IndividualEntrepreneurSigner result = null;
        SvIPTip svIPTip = item as SvIPTip;
        if (svIPTip != null)
        {
            result = new IndividualEntrepreneurSigner
            {
                FirstName = svIPTip.FIO.Imja,
                Inn = svIPTip.INNFL,
                LastName = svIPTip.FIO.Familija,
                MiddleName = svIPTip.FIO.Otchestvo,
                OtherInformation = svIPTip.InyeSved,
                RegistrationRequisites = svIPTip.SvGosRegIP,
                IsIndividualEntrepreneur = true,
                DefINNFL = svIPTip.DefINNFLSpecified
            };
        }
        else
        {
            SvFLTip svFLTip = item as SvFLTip;
            if (svFLTip != null)
            {
                result = new IndividualEntrepreneurSigner
                {
                    FirstName = svFLTip.FIO.Imja,
                    Inn = svFLTip.INNFL,
                    LastName = svFLTip.FIO.Familija,
                    MiddleName = svFLTip.FIO.Otchestvo,
                    OtherInformation = svFLTip.InyeSved,
                    RegistrationRequisites = svFLTip.GosRegIPVyedDov,
                    IsIndividualEntrepreneur = false
                };
            }
        }
        return result;
    }

    /// <summary>
    /// A null SvProdPer gives null. Otherwise SvPer is read directly, so it must be present
    /// whenever SvProdPer is. The three dates are parsed by GetDateFromString, and the nested parts
    /// by helpers that accept null.
    /// </summary>
    private static ContentOfFactsOfEconomicLife FillContentOfFactsOfEconomicLife(FajlDokumentSvProdPer svProdPer)
    {
        if (svProdPer == null)
        {
            return null;
        }
        return new ContentOfFactsOfEconomicLife
        {
            InformationAbountDelivery = new InformationAbountDelivery
            {
                ContentsOfOperation = svProdPer.SvPer.SodOper,
                DateOfDelivery = ConverterUtils.GetDateFromString(svProdPer.SvPer.DataPer),
                DateBegin = ConverterUtils.GetDateFromString(svProdPer.SvPer.DataNach),
                DateEnd = ConverterUtils.GetDateFromString(svProdPer.SvPer.DataOkon),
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
    /// Same mapping as FillAdditionalInformation, applied to the InfPolFHZh3 block: null stays
    /// null, and missing rows become an empty list.
    /// </summary>
    private static AdditionalInformationInvoice FillInformationField(FajlDokumentSvProdPerInfPolFHZh3 infPolFhzh3)
    {
        if (infPolFhzh3 == null)
        {
            return null;
        }
        List<AdditionalInformationRow> list = AdditionalInformationRows(infPolFhzh3.TekstInf);
        return new AdditionalInformationInvoice
        {
            FileIdentifier = infPolFhzh3.IdFajlInfPol,
            TextInf = list
        };
    }

    /// <summary>
    /// Null gives null; the date text is parsed back by GetDateFromString.
    /// </summary>
    private static InformationAboutThingTransfer FillInformationAboutThingTransfer(FajlDokumentSvProdPerSvPerSvPerVeshhi svPerVeshhi)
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
    /// A null Perevozchik gives a null Carrier through the single-participant overload. WayBill
    /// stays null when TranNakl is null.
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
    /// The result is not materialised, so the projection and date parsing run again each time it is
    /// enumerated. An empty date, or one for which GetDateFromString returns null, becomes
    /// DateTime.MinValue. DateSpecified is true for any non-empty string, including one that
    /// produced MinValue.
    /// </summary>
    private static IEnumerable<WayBill> FillWayBill(FajlDokumentSvProdPerSvPerTranGruzTranNakl[] tranNakl) => tranNakl?.Select((FajlDokumentSvProdPerSvPerTranGruzTranNakl a) => new WayBill
    {
        Number = a.NomTranNakl,
        Date = (string.IsNullOrEmpty(a.DataTranNakl) ? DateTime.MinValue : (ConverterUtils.GetDateFromString(a.DataTranNakl) ?? DateTime.MinValue)),
        DateSpecified = !string.IsNullOrEmpty(a.DataTranNakl)
    });

    /// <summary>
    /// Both null and zero-length arrays give null, whereas FillDocConfirmShipment turns an empty
    /// array into an empty list. The returned sequence is lazy, so it is rebuilt on each
    /// enumeration.
    /// </summary>
    private static IEnumerable<ReasonOfDelivery> FillReasonOfDeliveries(OsnovanieTip[] osnPer)
    {
        if (osnPer == null || osnPer.Length == 0)
        {
            return null;
        }
        return osnPer.Select((OsnovanieTip a) => new ReasonOfDelivery
        {
            DocumentDate = ConverterUtils.GetDateFromString(a.DataOsn),
            DocumentName = a.NaimOsn,
            DocumentNumber = a.NomOsn,
            OtherInfo = a.DopSvOsn,
            IdDocument = a.IdentOsn
        });
    }

    /// <summary>
    /// Dispatches on the element's item. InLico goes to the overload that inspects its inner item,
    /// RabOrgProd becomes EmployeeOfSellerOrganization, and anything else throws. A null element or
    /// null item gives null.
    /// </summary>
    private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPer svLicPer)
    {
        if (svLicPer == null || svLicPer.Item == null)
        {
            return null;
        }
        object item = svLicPer.Item;
        if (item is FajlDokumentSvProdPerSvPerSvLicPerInLico item2)
        {
            return FillPersonWhoDelivery(item2);
        }
        object obj = svLicPer.Item as FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd;
        if (obj != null)
        {
            return FillPersonWhoDelivery((FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd)obj);
        }
        throw new InvalidOperationException("Neizvestnyj tip svLicPer.Item");
    }

    private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd item) => new EmployeeOfSellerOrganization
    {
        PersonName = FillInitials(item.FIO),
        Authority = item.OsnPoln,
        Position = item.Dolzhnost,
        OtherInformation = item.InyeSved
    };

    /// <summary>
    /// An inner PredOrgPer item gives AgentOfOrganization and an FLPer item gives
    /// EmployeeOfSellerOrganizationFl. Any other inner item, null included, throws.
    /// </summary>
    private static PersonWhoDelivery FillPersonWhoDelivery(FajlDokumentSvProdPerSvPerSvLicPerInLico item)
    {
        if (item.Item is FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer)
        {
            return new AgentOfOrganization
            {
                PersonName = FillInitials(fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.FIO),
                Position = fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.Dolzhnost,
                OtherInformation = fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.InyeSved,
                AuthorityOfAgent = fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.OsnPolnPredPer,
                AuthorityOfDelivery = fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.OsnDoverOrgPer,
                OrganizationName = fajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer.NaimOrgPer
            };
        }
        FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer = item.Item as FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer;
        if (fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer == null)
        {
            throw new InvalidOperationException("Neizvestnyj tip");
        }
        FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer2 = fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer;
        return new EmployeeOfSellerOrganizationFl
        {
            PersonName = FillInitials(fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer2.FIO),
            Authority = fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer2.OsnDoverFL,
            OtherInformation = fajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer2.InyeSved
        };
    }

    /// <summary>
    /// Returns zero when there are no rows; otherwise int.Parse of the first row's NomStr. For
    /// example, "3" gives 3, so GetProducts later numbers the rows 3, 4, 5 and so on. int.Parse
    /// throws FormatException for non-numeric text and ArgumentNullException for null.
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
    /// Null stays null. Otherwise there is one entry per element in the same order, and null
    /// elements become null entries.
    /// </summary>
    private static List<EconomicLifeParticipiantInfo> FillEconomicLifeFactParticipiantInfo(UchastnikTip[] svProds)
    {
        if (svProds == null)
        {
            return null;
        }
        List<EconomicLifeParticipiantInfo> list = new List<EconomicLifeParticipiantInfo>();
        UchastnikTip[] array = svProds;
        foreach (UchastnikTip svProd in array)
        {
            EconomicLifeParticipiantInfo item = FillEconomicLifeFactParticipiantInfo(svProd);
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Chooses the participant subtype from the runtime type of IdSv.Item: SvIPTip, SvFLTip, the
    /// SvInNeUch item or the SvJuLUch item. Anything else throws, and IdSv is read directly, so it
    /// must be present. Address, bank, contact, OKPO, unit, short name and docflow info are copied
    /// in the same way for all four kinds. FillIdSv reverses the choice.
    /// </summary>
    private static EconomicLifeParticipiantInfo FillEconomicLifeFactParticipiantInfo(UchastnikTip svProd)
    {
        if (svProd == null)
        {
            return null;
        }
        // DefInn takes DefINNFLSpecified, the flag that FillIdSv sets together with the DefINNFL
        // marker when DefInn is true.
        if (svProd.IdSv.Item is SvIPTip)
        {
            SvIPTip svIPTip = (SvIPTip)svProd.IdSv.Item;
            return new IpEconomicLifeParticipiantInfo
            {
                Inn = svIPTip.INNFL,
                Initials = FillInitials(svIPTip.FIO),
                CertificateOfStateRegistration = svIPTip.SvGosRegIP,
                OtherInfo = svIPTip.InyeSved,
                DefInn = svIPTip.DefINNFLSpecified,
                AddressData = FillAddressData(svProd.Adres),
                BankingData = FillBankingData(svProd.BankRekv),
                ContactData = FillContactData(svProd.Kontakt),
                InfoForDocflowParticipiant = svProd.InfDljaUchast,
                Okpo = svProd.OKPO,
                StructuredUnit = svProd.StruktPodr,
                ShortName = svProd.KratkNazv
            };
        }
        if (svProd.IdSv.Item is SvFLTip)
        {
            SvFLTip svFLTip = (SvFLTip)svProd.IdSv.Item;
            // The name is built inline rather than through FillInitials, with the same field
            // mapping. This kind carries no Def flag.
            return new FlEconomicLifeParticipiantInfo
            {
                Initials = new PersonName
                {
                    FirstName = svFLTip.FIO.Imja,
                    LastName = svFLTip.FIO.Familija,
                    MiddleName = svFLTip.FIO.Otchestvo
                },
                OtherInfo = svFLTip.InyeSved,
                Inn = svFLTip.INNFL,
                GosRegistrIP = svFLTip.GosRegIPVyedDov,
                AddressData = FillAddressData(svProd.Adres),
                BankingData = FillBankingData(svProd.BankRekv),
                ContactData = FillContactData(svProd.Kontakt),
                InfoForDocflowParticipiant = svProd.InfDljaUchast,
                Okpo = svProd.OKPO,
                StructuredUnit = svProd.StruktPodr,
                ShortName = svProd.KratkNazv
            };
        }
        if (svProd.IdSv.Item is UchastnikTipIdSvSvInNeUch)
        {
            UchastnikTipIdSvSvInNeUch uchastnikTipIdSvSvInNeUch = (UchastnikTipIdSvSvInNeUch)svProd.IdSv.Item;
            return new ForeignEconomicLifeParticipiantInfo
            {
                Name = uchastnikTipIdSvSvInNeUch.NaimOrg,
                OtherInfo = uchastnikTipIdSvSvInNeUch.InyeSved,
                AddressData = FillAddressData(svProd.Adres),
                BankingData = FillBankingData(svProd.BankRekv),
                ContactData = FillContactData(svProd.Kontakt),
                InfoForDocflowParticipiant = svProd.InfDljaUchast,
                Okpo = svProd.OKPO,
                StructuredUnit = svProd.StruktPodr,
                ShortName = svProd.KratkNazv
            };
        }
        // DefInn and DefKpp come from the Specified flags, which FillIdSv sets only when the
        // matching bool is true.
        if (svProd.IdSv.Item is UchastnikTipIdSvSvJuLUch)
        {
            UchastnikTipIdSvSvJuLUch uchastnikTipIdSvSvJuLUch = (UchastnikTipIdSvSvJuLUch)svProd.IdSv.Item;
            return new UlEconomicLifeParticipiantInfo
            {
                Name = uchastnikTipIdSvSvJuLUch.NaimOrg,
                Inn = uchastnikTipIdSvSvJuLUch.INNJuL,
                Kpp = uchastnikTipIdSvSvJuLUch.KPP,
                DefInn = uchastnikTipIdSvSvJuLUch.DefINNJuLSpecified,
                DefKpp = uchastnikTipIdSvSvJuLUch.DefKPPSpecified,
                AddressData = FillAddressData(svProd.Adres),
                BankingData = FillBankingData(svProd.BankRekv),
                ContactData = FillContactData(svProd.Kontakt),
                InfoForDocflowParticipiant = svProd.InfDljaUchast,
                Okpo = svProd.OKPO,
                StructuredUnit = svProd.StruktPodr,
                ShortName = svProd.KratkNazv
            };
        }
        throw new InvalidOperationException("Neizvestnyj tip svProd.IdSv.Item");
    }

    /// <summary>
    /// A null contact block stays null; e-mail and phone are copied unchanged, and FillKontakt maps
    /// them back.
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
    /// The account number is copied in every case; bank name, BIK and correspondent account are
    /// copied only when SvBank is present. FillBankRekv writes SvBank back only when at least one
    /// of those three is non-empty.
    /// </summary>
    private static BankingData FillBankingData(UchastnikTipBankRekv bankRekv)
    {
        if (bankRekv == null)
        {
            return null;
        }
        BankingData bankingData = new BankingData
        {
            AccountNumber = bankRekv.NomerScheta
        };
        if (bankRekv.SvBank != null)
        {
            bankingData.BankName = bankRekv.SvBank.NaimBank;
            bankingData.BankingIdentificator = bankRekv.SvBank.BIK;
            bankingData.CorrespondentAccount = bankRekv.SvBank.KorSchet;
        }
        return bankingData;
    }

    /// <summary>
    /// Exactly one of ForeignAddress, RussianAddress or UniqueAddressNumber is filled, chosen by
    /// the runtime type of adres.Item: AdrInfTip, AdrRFTip or a plain string. Any other type, a
    /// null item included, throws. FillAdres writes these back, checking Russian first.
    /// </summary>
    private static AddressData FillAddressData(AdresTip adres)
    {
        if (adres == null)
        {
            return null;
        }
        AddressData addressData = new AddressData();
        object item = adres.Item;
        object obj = item as AdrInfTip;
        if (obj == null)
        {
            item = adres.Item;
            object obj2 = item as AdrRFTip;
            if (obj2 == null)
            {
                item = adres.Item;
                string uniqueAddressNumber = item as string;
                if (uniqueAddressNumber == null)
                {
                    throw new InvalidOperationException("Neizvestnyj tip adres.Item");
                }
                addressData.UniqueAddressNumber = uniqueAddressNumber;
                return addressData;
            }
            item = adres.Item;
            AdrRFTip adrRFTip = (AdrRFTip)item;
            addressData.RussianAddress = new RussianAddress
            {
                ZipCode = adrRFTip.Indeks,
                RegionCode = adrRFTip.KodRegion,
                District = adrRFTip.Rajon,
                City = adrRFTip.Gorod,
                Locality = adrRFTip.NaselPunkt,
                Street = adrRFTip.Ulica,
                House = adrRFTip.Dom,
                Building = adrRFTip.Korpus,
                Apartment = adrRFTip.Kvart
            };
        }
        else
        {
            item = adres.Item;
            AdrInfTip adrInfTip = (AdrInfTip)item;
            addressData.ForeignAddress = new ForeignAddress
            {
                Address = adrInfTip.AdrTekst,
                CountryCode = adrInfTip.KodStr
            };
        }
        return addressData;
    }

    /// <summary>
    /// Reads fio's members directly, so callers must pass a present FIO. FillFio is the reverse
    /// mapping.
    /// </summary>
    private static PersonName FillInitials(FIOTip fio) => new PersonName
    {
        FirstName = fio.Imja,
        LastName = fio.Familija,
        MiddleName = fio.Otchestvo
    };

    /// <summary>
    /// Number, date and currency are copied. Each party list and optional block goes through a
    /// helper that returns null for null input, so a missing list becomes a missing element.
    /// </summary>
    private static FajlDokumentSvSchFakt FillSvSchFakt(UniversalInvoiceDocument document)
    {
        FajlDokumentSvSchFakt val = new FajlDokumentSvSchFakt
        {
            DataSchF = ConverterUtils.GetShortDateString(document.Date),
            NomerSchF = document.Number,
            KodOKV = document.CurrencyCode,
            SvProd = FillUchastnikTips(document.Sellers),
            SvPokup = FillUchastnikTips(document.Buyers),
            GruzPoluch = FillUchastnikTips(document.Consignees),
            GruzOt = FillFajlDokumentSvSchFaktGruzOt(document.Consignors),
            SvPRD = FillSvPrd(document.PaymentAndAccountDocuments),
            DopSvFHZh1 = FillDopSvFhZh1(document.AdditionalInfoAboutParticipantInfo),
            InfPolFHZh1 = FillInfPolFhZh1(document.AdditionalInformation),
            DokPodtvOtgr = FillDokPodtvOtgr(document.DocConfirmShipments)
        };
        // IsprSchF is created when there is a correction date or either Def flag. The correction
        // number is written only inside the date branch, so a CorrectionNumber without a
        // CorrectionDate is not written. For example, DefCorrectionNumber true with no date gives
        // an IsprSchF carrying only the DefNomIsprSchF marker and its flag.
        if (document.CorrectionDate.HasValue || document.DefCorrectionDate || document.DefCorrectionNumber)
        {
            val.IsprSchF = new FajlDokumentSvSchFaktIsprSchF();
            if (document.CorrectionDate.HasValue)
            {
                val.IsprSchF.DataIsprSchF = ConverterUtils.GetShortDateString(document.CorrectionDate);
                val.IsprSchF.NomIsprSchF = document.CorrectionNumber;
            }
            if (document.DefCorrectionDate)
            {
                val.IsprSchF.DefDataIsprSchFSpecified = true;
                val.IsprSchF.DefDataIsprSchF = FajlDokumentSvSchFaktIsprSchFDefDataIsprSchF.Item;
            }
            if (document.DefCorrectionNumber)
            {
                val.IsprSchF.DefNomIsprSchF = FajlDokumentSvSchFaktIsprSchFDefNomIsprSchF.Item;
                val.IsprSchF.DefNomIsprSchFSpecified = true;
            }
        }
        return val;
    }

    /// <summary>
    /// Follows the same rules as FillInfPolFhZh3: null gives null, an empty object gives an empty
    /// element, and otherwise the identifier and rows are written.
    /// </summary>
    private static FajlDokumentSvSchFaktInfPolFHZh1 FillInfPolFhZh1(AdditionalInformationInvoice additionalInformation)
    {
        if (additionalInformation == null)
        {
            return null;
        }
        FajlDokumentSvSchFaktInfPolFHZh1 obj = new FajlDokumentSvSchFaktInfPolFHZh1();
        if (!additionalInformation.ArePublicPropertiesEmpty())
        {
            List<TekstInfTip> value = FillTekstInfTip(additionalInformation);
            obj.IdFajlInfPol = additionalInformation.FileIdentifier;
            obj.TekstInf = value.ToArray();
        }
        return obj;
    }

    /// <summary>
    /// Returns an empty list rather than null when TextInf is null or empty, so the callers'
    /// ToArray has a list in every case.
    /// </summary>
    private static List<TekstInfTip> FillTekstInfTip(AdditionalInformationInvoice additionalInformation)
    {
        List<TekstInfTip> result = new List<TekstInfTip>();
        if (additionalInformation.TextInf != null && additionalInformation.TextInf.Any())
        {
            result = additionalInformation.TextInf.Select((AdditionalInformationRow a) => new TekstInfTip
            {
                Identif = a.Identif,
                Znachen = a.Znachen
            }).ToList();
        }
        return result;
    }

    /// <summary>
    /// The rate and ObstFormSchF are written only when their nullable sources have values, each
    /// together with its Specified flag. OsnUstDenTreb goes through FillOsnovanieTip, which copies
    /// DataOsn as text without date formatting.
    /// </summary>
    private static FajlDokumentSvSchFaktDopSvFHZh1 FillDopSvFhZh1(AdditionalInfoAboutParticipantInfo additionalInfoAboutParticipantInfo)
    {
        if (additionalInfoAboutParticipantInfo == null)
        {
            return null;
        }
        FajlDokumentSvSchFaktDopSvFHZh1 obj = new FajlDokumentSvSchFaktDopSvFHZh1
        {
            InfProdGosZakKazn = FillInfProdGosZakKazn(additionalInfoAboutParticipantInfo.SellerInfoAboutStatePurchase),
            SvFaktor = FillUchastnikTip(additionalInfoAboutParticipantInfo.FactorDetails),
            OsnUstDenTreb = FillOsnovanieTip(additionalInfoAboutParticipantInfo.ReasonType),
            IdGosKon = additionalInfoAboutParticipantInfo.IdStateContract,
            NaimOKV = additionalInfoAboutParticipantInfo.Currency
        };
        if (additionalInfoAboutParticipantInfo.CurrencyRate.HasValue)
        {
            obj.KursValSpecified = true;
            obj.KursVal = additionalInfoAboutParticipantInfo.CurrencyRate.Value;
        }
        if (additionalInfoAboutParticipantInfo.ConditionsNds.HasValue)
        {
            obj.ObstFormSchFSpecified = true;
            obj.ObstFormSchF = FillObstFormSchF(additionalInfoAboutParticipantInfo.ConditionsNds.Value);
        }
        return obj;
    }

    /// <summary>
    /// Inverse of ConvertConditionsNds: One to Three map to Item1 to Item3.
    /// </summary>
    private static FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF FillObstFormSchF(ConditionsNDS conditionsNds) => conditionsNds switch
    {
        ConditionsNDS.One => FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item1,
        ConditionsNDS.Two => FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item2,
        ConditionsNDS.Three => FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF.Item3,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + conditionsNds),
    };

    /// <summary>
    /// A field-by-field copy into the Fajl block; null gives null. The other overload copies the
    /// same seven fields back.
    /// </summary>
    private static FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn FillInfProdGosZakKazn(SellerInfoAboutStatePurchase sellerInfoAboutStatePurchase)
    {
        if (sellerInfoAboutStatePurchase == null)
        {
            return null;
        }
        return new FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn
        {
            DataGosKontField = sellerInfoAboutStatePurchase.DateStateContract,
            NomerGosKont = sellerInfoAboutStatePurchase.NumberStateContract,
            LicSchetProd = sellerInfoAboutStatePurchase.PersonalAccountSeller,
            KodProdBjudgKlass = sellerInfoAboutStatePurchase.KodeBudget,
            KodCeliProd = sellerInfoAboutStatePurchase.KodeSellerGoal,
            KodKaznachProd = sellerInfoAboutStatePurchase.KodeTreasurySeller,
            NaimKaznachProd = sellerInfoAboutStatePurchase.NameTreasurySeller
        };
    }

    /// <summary>
    /// A field-by-field copy back into the entity; null gives null.
    /// </summary>
    private static SellerInfoAboutStatePurchase FillInfProdGosZakKazn(FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn infProdGosZakKazn)
    {
        if (infProdGosZakKazn == null)
        {
            return null;
        }
        return new SellerInfoAboutStatePurchase
        {
            DateStateContract = infProdGosZakKazn.DataGosKontField,
            NumberStateContract = infProdGosZakKazn.NomerGosKont,
            PersonalAccountSeller = infProdGosZakKazn.LicSchetProd,
            KodeBudget = infProdGosZakKazn.KodProdBjudgKlass,
            KodeSellerGoal = infProdGosZakKazn.KodCeliProd,
            KodeTreasurySeller = infProdGosZakKazn.KodKaznachProd,
            NameTreasurySeller = infProdGosZakKazn.NaimKaznachProd
        };
    }

    /// <summary>
    /// A plain copy, with DataOsn kept as text, unlike FillOsnPer, which formats a date.
    /// FillReasonType is its exact inverse.
    /// </summary>
    private static OsnovanieTip FillOsnovanieTip(ReasonType reasonType)
    {
        if (reasonType == null)
        {
            return null;
        }
        return new OsnovanieTip
        {
            DataOsn = reasonType.DataOsn,
            DopSvOsn = reasonType.DopSvOsn,
            IdentOsn = reasonType.IdOsn,
            NaimOsn = reasonType.NameOsn,
            NomOsn = reasonType.NumberOsn
        };
    }

    /// <summary>
    /// Inverse of FillOsnovanieTip; null gives null.
    /// </summary>
    private static ReasonType FillReasonType(OsnovanieTip osnovanieTip)
    {
        if (osnovanieTip == null)
        {
            return null;
        }
        return new ReasonType
        {
            DataOsn = osnovanieTip.DataOsn,
            DopSvOsn = osnovanieTip.DopSvOsn,
            IdOsn = osnovanieTip.IdentOsn,
            NameOsn = osnovanieTip.NaimOsn,
            NumberOsn = osnovanieTip.NomOsn
        };
    }

    /// <summary>
    /// A null sequence gives null; a null entry becomes a null array element through the
    /// single-item overload.
    /// </summary>
    private static FajlDokumentSvSchFaktSvPRD[] FillSvPrd(IEnumerable<PaymentAndAccountDocument> paymentAndAccountDocuments) => paymentAndAccountDocuments?.Select(FillSvPrd).ToArray();

    /// <summary>
    /// Date and number are written in every case. SummaPRD is written only when DefSumma is true,
    /// and then Summa must have a value, since Summa.Value throws InvalidOperationException for an
    /// empty nullable.
    /// </summary>
    private static FajlDokumentSvSchFaktSvPRD FillSvPrd(PaymentAndAccountDocument paymentAndAccountDocuments)
    {
        if (paymentAndAccountDocuments == null)
        {
            return null;
        }
        FajlDokumentSvSchFaktSvPRD obj = new FajlDokumentSvSchFaktSvPRD
        {
            DataPRD = ConverterUtils.GetShortDateString(paymentAndAccountDocuments.Date),
            NomerPRD = paymentAndAccountDocuments.Number
        };
        if (paymentAndAccountDocuments.DefSumma)
        {
            obj.SummaPRDSpecified = true;
            obj.SummaPRD = paymentAndAccountDocuments.Summa.Value;
        }
        return obj;
    }

    /// <summary>
    /// Each consignor becomes one GruzOt entry, in order. WasCreatedAsHimSelf writes the onzhe
    /// marker in place of participant data; otherwise the participant is converted by
    /// FillUchastnikTip.
    /// </summary>
    private static FajlDokumentSvSchFaktGruzOt[] FillFajlDokumentSvSchFaktGruzOt(List<EconomicLifeParticipianShipmentInfo> consignors)
    {
        if (consignors == null)
        {
            return null;
        }
        List<FajlDokumentSvSchFaktGruzOt> list = new List<FajlDokumentSvSchFaktGruzOt>();
        foreach (EconomicLifeParticipianShipmentInfo consignor in consignors)
        {
            FajlDokumentSvSchFaktGruzOt obj = new FajlDokumentSvSchFaktGruzOt();
            if (!consignor.WasCreatedAsHimSelf)
            {
                obj.Item = FillUchastnikTip(consignor.ParticipianShipmentInfo);
            }
            else
            {
                obj.Item = FajlDokumentSvSchFaktGruzOtOnZhe.onzhe;
            }
            list.Add(obj);
        }
        return list.ToArray();
    }

    /// <summary>
    /// Null gives null. The identity comes from FillIdSv, which throws for an unknown subtype, and
    /// the address comes from FillAdres, which throws when an AddressData has none of its three
    /// forms filled.
    /// </summary>
    private static UchastnikTip FillUchastnikTip(EconomicLifeParticipiantInfo economicLifeParticipiantInfo)
    {
        if (economicLifeParticipiantInfo == null)
        {
            return null;
        }
        return new UchastnikTip
        {
            StruktPodr = economicLifeParticipiantInfo.StructuredUnit,
            OKPO = economicLifeParticipiantInfo.Okpo,
            Kontakt = FillKontakt(economicLifeParticipiantInfo.ContactData),
            BankRekv = FillBankRekv(economicLifeParticipiantInfo.BankingData),
            Adres = FillAdres(economicLifeParticipiantInfo.AddressData),
            IdSv = FillIdSv(economicLifeParticipiantInfo),
            InfDljaUchast = economicLifeParticipiantInfo.InfoForDocflowParticipiant,
            KratkNazv = economicLifeParticipiantInfo.ShortName
        };
    }

    /// <summary>
    /// Null input stays null; the array keeps the input order and any null elements.
    /// </summary>
    private static UchastnikTip[] FillUchastnikTips(IEnumerable<EconomicLifeParticipiantInfo> economicLifeParticipiantInfos) => economicLifeParticipiantInfos?.Select(FillUchastnikTip).ToArray();

    /// <summary>
    /// Null gives null; each shipment document becomes one element, with its date formatted by
    /// GetShortDateString.
    /// </summary>
    private static FajlDokumentSvSchFaktDokPodtvOtgr[] FillDokPodtvOtgr(IEnumerable<DocConfirmShipment> docConfirmShipments)
    {
        if (docConfirmShipments == null)
        {
            return null;
        }
        return docConfirmShipments.Select((DocConfirmShipment s) => new FajlDokumentSvSchFaktDokPodtvOtgr
        {
            NaimDokOtgr = s.NameDocument,
            NomDokOtgr = s.NumberDocument,
            DataDokOtgr = ConverterUtils.GetShortDateString(s.DateDocument)
        }).ToArray();
    }

    /// <summary>
    /// Null gives null, and an empty array gives an empty list; dates are parsed back by
    /// GetDateFromString.
    /// </summary>
    private static List<DocConfirmShipment> FillDocConfirmShipment(FajlDokumentSvSchFaktDokPodtvOtgr[] docPodtvOtgr)
    {
        if (docPodtvOtgr == null)
        {
            return null;
        }
        return docPodtvOtgr.Select((FajlDokumentSvSchFaktDokPodtvOtgr s) => new DocConfirmShipment
        {
            NameDocument = s.NaimDokOtgr,
            NumberDocument = s.NomDokOtgr,
            DateDocument = ConverterUtils.GetDateFromString(s.DataDokOtgr)
        }).ToList();
    }

    /// <summary>
    /// Dispatches on the runtime subtype in the order Ip, Fl, Foreign, Ul, building the matching
    /// identity item. Any other subtype throws with its type name. The INN and KPP Def markers are
    /// set together with their Specified flags, and only when the corresponding bool is true.
    /// </summary>
    private static UchastnikTipIdSv FillIdSv(EconomicLifeParticipiantInfo seller)
    {
        UchastnikTipIdSv uchastnikTipIdSv = new UchastnikTipIdSv();
        if (seller is IpEconomicLifeParticipiantInfo)
        {
            IpEconomicLifeParticipiantInfo ipEconomicLifeParticipiantInfo = (IpEconomicLifeParticipiantInfo)seller;
            uchastnikTipIdSv.Item = new SvIPTip
            {
                INNFL = ipEconomicLifeParticipiantInfo.Inn,
                InyeSved = ipEconomicLifeParticipiantInfo.OtherInfo,
                SvGosRegIP = ipEconomicLifeParticipiantInfo.CertificateOfStateRegistration,
                FIO = FillFio(ipEconomicLifeParticipiantInfo.Initials)
            };
            if (ipEconomicLifeParticipiantInfo.DefInn)
            {
                ((SvIPTip)uchastnikTipIdSv.Item).DefINNFLSpecified = true;
                ((SvIPTip)uchastnikTipIdSv.Item).DefINNFL = SvIPTipDefINNFL.Item;
            }
        }
        else if (seller is FlEconomicLifeParticipiantInfo)
        {
            FlEconomicLifeParticipiantInfo flEconomicLifeParticipiantInfo = (FlEconomicLifeParticipiantInfo)seller;
            uchastnikTipIdSv.Item = new SvFLTip
            {
                FIO = new FIOTip
                {
                    Imja = flEconomicLifeParticipiantInfo.Initials.FirstName,
                    Otchestvo = flEconomicLifeParticipiantInfo.Initials.MiddleName,
                    Familija = flEconomicLifeParticipiantInfo.Initials.LastName
                },
                INNFL = flEconomicLifeParticipiantInfo.Inn,
                GosRegIPVyedDov = flEconomicLifeParticipiantInfo.GosRegistrIP,
                InyeSved = flEconomicLifeParticipiantInfo.OtherInfo
            };
        }
        else if (seller is ForeignEconomicLifeParticipiantInfo)
        {
            ForeignEconomicLifeParticipiantInfo foreignEconomicLifeParticipiantInfo = (ForeignEconomicLifeParticipiantInfo)seller;
            uchastnikTipIdSv.Item = new UchastnikTipIdSvSvInNeUch
            {
                InyeSved = foreignEconomicLifeParticipiantInfo.OtherInfo,
                NaimOrg = foreignEconomicLifeParticipiantInfo.Name
            };
        }
        else
        {
            if (!(seller is UlEconomicLifeParticipiantInfo))
            {
                throw new InvalidOperationException("Neizvestnyj tip seller: " + seller.GetType());
            }
            UlEconomicLifeParticipiantInfo ulEconomicLifeParticipiantInfo = (UlEconomicLifeParticipiantInfo)seller;
            uchastnikTipIdSv.Item = new UchastnikTipIdSvSvJuLUch
            {
                INNJuL = ulEconomicLifeParticipiantInfo.Inn,
                KPP = ulEconomicLifeParticipiantInfo.Kpp,
                NaimOrg = ulEconomicLifeParticipiantInfo.Name
            };
            if (ulEconomicLifeParticipiantInfo.DefInn)
            {
                ((UchastnikTipIdSvSvJuLUch)uchastnikTipIdSv.Item).DefINNJuLSpecified = true;
                ((UchastnikTipIdSvSvJuLUch)uchastnikTipIdSv.Item).DefINNJuL = UchastnikTipIdSvSvJuLUchDefINNJuL.Item;
            }
            if (ulEconomicLifeParticipiantInfo.DefKpp)
            {
                ((UchastnikTipIdSvSvJuLUch)uchastnikTipIdSv.Item).DefKPPSpecified = true;
                ((UchastnikTipIdSvSvJuLUch)uchastnikTipIdSv.Item).DefKPP = UchastnikTipIdSvSvJuLUchDefKPP.Item;
            }
        }
        return uchastnikTipIdSv;
    }

    /// <summary>
    /// Reads initials' members directly, so the name must be present; this is the reverse of
    /// FillInitials.
    /// </summary>
    private static FIOTip FillFio(PersonName initials) => new FIOTip
    {
        Imja = initials.FirstName,
        Otchestvo = initials.MiddleName,
        Familija = initials.LastName
    };

    /// <summary>
    /// Picks one address form in a fixed order: RussianAddress when ArePublicPropertiesEmpty
    /// reports false for it, then ForeignAddress, then a non-empty UniqueAddressNumber. If none
    /// applies, it throws ArgumentException. For example, an AddressData with both a Russian and a
    /// foreign address filled writes only the Russian one.
    /// </summary>
    private static AdresTip FillAdres(AddressData addressData)
    {
        if (addressData == null)
        {
            return null;
        }
        if (!addressData.RussianAddress.ArePublicPropertiesEmpty())
        {
            return new AdresTip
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
        if (!addressData.ForeignAddress.ArePublicPropertiesEmpty())
        {
            return new AdresTip
            {
                Item = new AdrInfTip
                {
                    AdrTekst = addressData.ForeignAddress.Address,
                    KodStr = addressData.ForeignAddress.CountryCode
                }
            };
        }
        if (!string.IsNullOrEmpty(addressData.UniqueAddressNumber))
        {
            return new AdresTip
            {
                Item = addressData.UniqueAddressNumber
            };
        }
        throw new ArgumentException("Neizvestnyj adres");
    }

    /// <summary>
    /// SvBank is added only when at least one of BIK, correspondent account or bank name is
    /// non-empty. For example, a bank name alone gives an SvBank with BIK and KorSchet null.
    /// </summary>
    private static UchastnikTipBankRekv FillBankRekv(BankingData bankingData)
    {
        if (bankingData == null)
        {
            return null;
        }
        UchastnikTipBankRekv uchastnikTipBankRekv = new UchastnikTipBankRekv
        {
            NomerScheta = bankingData.AccountNumber
        };
        if (!string.IsNullOrEmpty(bankingData.BankingIdentificator) || !string.IsNullOrEmpty(bankingData.CorrespondentAccount) || !string.IsNullOrEmpty(bankingData.BankName))
        {
            uchastnikTipBankRekv.SvBank = new UchastnikTipBankRekvSvBank
            {
                BIK = bankingData.BankingIdentificator,
                KorSchet = bankingData.CorrespondentAccount,
                NaimBank = bankingData.BankName
            };
        }
        return uchastnikTipBankRekv;
    }

    /// <summary>
    /// A null contact block stays null; phone and e-mail are copied unchanged.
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
    /// Null gives an empty array, not null, so the static Convert can pass the result straight to
    /// AddRange. Each nullable amount is taken only when its Specified flag is set. The Def flags
    /// come from the Specified flags of the Def markers, and tax, excise and rate values become
    /// text through the to-string helpers.
    /// </summary>
    private static IEnumerable<Product> ConvertProducts(IEnumerable<FajlDokumentTablSchFaktSvedTov> products)
    {
        if (products == null)
        {
            return new Product[0];
        }
        return products.Select((FajlDokumentTablSchFaktSvedTov product) => new Product
        {
            CustomDeclarationsData = ConverCustomDeclaraionNumbers(product.SvTD),
            Name = product.NaimTov,
            Quantity = (product.KolTovSpecified ? product.KolTov : ((decimal?)null)),
            UnitCode = product.OKEI_Tov,
            DefUnitCode = product.DefOKEI_TovSpecified,
            DefTotalAmountIncludingTaxes = product.DefStTovUchNalSpecified,
            UnitRate = (product.CenaTovSpecified ? product.CenaTov : ((decimal?)null)),
            TotalAmountExcludingTaxes = (product.StTovBezNDSSpecified ? product.StTovBezNDS : ((decimal?)null)),
            TotalAmountIncludingTaxes = (product.StTovUchNalSpecified ? product.StTovUchNal : ((decimal?)null)),
            ExciseTaxAmount = ConvertExciseToString(product.Akciz?.Item),
            TaxAmount = ConvertTaxAmountToString(product.SumNal?.Item),
            TaxRate = ConvertToString(product.NalSt),
            AdditionalInformations = ConvertAdditionalInformationRow(product.InfPolFHZh2),
            AdditionalProductInformation = ConvertAdditionalProductInformation(product.DopSvedTov)
        }).ToArray();
    }

    /// <summary>
    /// NadlOtp and PrTovRab are copied only when specified. The traceability and identification
    /// lists go through helpers that keep null as null.
    /// </summary>
    private static AdditionalProductInformation ConvertAdditionalProductInformation(FajlDokumentTablSchFaktSvedTovDopSvedTov dopSvedTov)
    {
        if (dopSvedTov == null)
        {
            return null;
        }
        AdditionalProductInformation obj = new AdditionalProductInformation
        {
            AdditionalInfoAboutProductFlag = dopSvedTov.DopPrizn,
            ProductSpecification = dopSvedTov.KodTov,
            NameOfCountryOfOriginOfGoods = dopSvedTov.KrNaimStrPr,
            UnitOfMeasure = dopSvedTov.NaimEdIzm,
            ProductDescription = dopSvedTov.HarakterTov,
            ProductSort = dopSvedTov.SortTov,
            DirectoryCode = dopSvedTov.KodKat,
            ItemTypeCode = dopSvedTov.KodVidTov,
            ProductArtikul = dopSvedTov.ArtikulTov,
            AboutTraceabilities = FillInfoAboutTraceability(dopSvedTov.SvedProslezh),
            ProductIdentificationNumbers = FillProductIdentificationNumber(dopSvedTov.NomSredIdentTov)
        };
        if (dopSvedTov.NadlOtpSpecified)
        {
            obj.NumberShouldRelease = dopSvedTov.NadlOtp;
        }
        if (dopSvedTov.PrTovRabSpecified)
        {
            obj.ProductFlag = FillProductFlag(dopSvedTov.PrTovRab);
        }
        return obj;
    }

    /// <summary>
    /// The five PrTovRab items map to Things, Work, Service, PropertyRights and Other. FillPrTovRab
    /// is the inverse.
    /// </summary>
    private static ProductFlag? FillProductFlag(FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab prTovRab) => prTovRab switch
    {
        FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item1 => ProductFlag.Things,
        FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item2 => ProductFlag.Work,
        FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item3 => ProductFlag.Service,
        FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item4 => ProductFlag.PropertyRights,
        FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item5 => ProductFlag.Other,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + prTovRab),
    };

    /// <summary>
    /// Null gives an empty list. GetProductAdditionalInformation turns an empty list into an empty
    /// array, so a product without rows reads back with an empty list in both cases.
    /// </summary>
    private static List<AdditionalInformationRow> ConvertAdditionalInformationRow(TekstInfTip[] rows)
    {
        if (rows == null)
        {
            return new List<AdditionalInformationRow>();
        }
        return rows.Select((TekstInfTip a) => new AdditionalInformationRow
        {
            Identif = a.Identif,
            Znachen = a.Znachen
        }).ToList();
    }

    /// <summary>
    /// Inverse of ConvertStringToTaxRate for every listed member; an unlisted value throws
    /// ArgumentException.
    /// </summary>
    private static string ConvertToString(FajlDokumentTablSchFaktSvedTovNalSt taxRateValue) => taxRateValue switch
    {
        FajlDokumentTablSchFaktSvedTovNalSt.Item0 => TaxRate0,
        FajlDokumentTablSchFaktSvedTovNalSt.Item10 => TaxRate10,
        FajlDokumentTablSchFaktSvedTovNalSt.Item18 => TaxRate18,
        FajlDokumentTablSchFaktSvedTovNalSt.Item20 => TaxRate20,
        FajlDokumentTablSchFaktSvedTovNalSt.Item10110 => TaxRate10110,
        FajlDokumentTablSchFaktSvedTovNalSt.Item18118 => TaxRate18118,
        FajlDokumentTablSchFaktSvedTovNalSt.Item20120 => TaxRate20120,
        FajlDokumentTablSchFaktSvedTovNalSt.bezNDS => TaxRateWithoutRate,
        FajlDokumentTablSchFaktSvedTovNalSt.NDSischisljaetsjaNalogovymAgentom => TaxRateCalculatedByAgent,
        _ => throw new ArgumentException("Neizvestnoe znachenie Nalogovoj stavki!"),
    };

    /// <summary>
    /// Null gives null. DefCode records whether the DefKodProish marker was specified, and
    /// ConvertCustomDeclaraionsData writes the marker back on that basis.
    /// </summary>
    private static List<CustomDeclaraionInfo> ConverCustomDeclaraionNumbers(IEnumerable<FajlDokumentTablSchFaktSvedTovSvTD> svTd)
    {
        if (svTd == null)
        {
            return null;
        }
        return svTd.Select((FajlDokumentTablSchFaktSvedTovSvTD a) => new CustomDeclaraionInfo
        {
            Code = a.KodProish,
            Number = a.NomerTD,
            DefCode = a.DefKodProishSpecified
        }).ToList();
    }

    /// <summary>
    /// Turns a tax-amount item into text. Null gives null, the DefNDS marker gives "-", and a value
    /// whose ToString parses as a decimal is reformatted with "###0.##" in the invariant culture.
    /// For example, 1234.567 becomes "1234.57" and 12.00 becomes "12". Any item whose text is not a
    /// decimal gives TaxRateWithoutRate. ToString and TryParse both use the current culture, so
    /// that intermediate step round-trips.
    /// </summary>
    private static string ConvertTaxAmountToString(object taxAmount)
    {
        if (taxAmount == null)
        {
            return null;
        }
        if (taxAmount is SumNDSTipDefNDS)
        {
            return "-";
        }
        if (decimal.TryParse(taxAmount.ToString(), out var result))
        {
            return result.ToString("###0.##", CultureInfo.InvariantCulture);
        }
        return TaxRateWithoutRate;
    }

    /// <summary>
    /// Works like ConvertTaxAmountToString, but has no "-" case. Numbers are reformatted with
    /// "###0.##" in the invariant culture, and any other item gives the literal that
    /// CreateExciseTaxAmountFromString turns back into the bezakciza marker.
    /// </summary>
    private static string ConvertExciseToString(object exciseTaxAmount)
    {
        if (exciseTaxAmount == null)
        {
            return null;
        }
        if (decimal.TryParse(exciseTaxAmount.ToString(), out var result))
        {
            return result.ToString("###0.##", CultureInfo.InvariantCulture);
        }
        return "без акциза";
    }

    /// <summary>
    /// Numbers the rows from ProductsStartRowNumber by incrementing a captured local inside the
    /// lambda. ToArray runs the projection once, in order, so three products starting at 1 get
    /// NomStr "1", "2" and "3"; a document never read keeps the start at 0. Optional numbers use
    /// GetValueOrDefault with a Specified flag, so an absent quantity is 0 with KolTovSpecified
    /// false. The Def markers are always assigned, and only their Specified flags vary.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTov[] GetProducts(UniversalInvoiceDocument document)
    {
        int rowNumber = document.ProductsStartRowNumber;
        return document.Products.Select((Product product) => new FajlDokumentTablSchFaktSvedTov
        {
            SvTD = ConvertCustomDeclaraionsData(product.CustomDeclarationsData),
            NaimTov = product.Name,
            KolTov = product.Quantity.GetValueOrDefault(),
            KolTovSpecified = product.Quantity.HasValue,
            OKEI_Tov = product.UnitCode,
            CenaTov = product.UnitRate.GetValueOrDefault(),
            CenaTovSpecified = product.UnitRate.HasValue,
            SumNal = CreateTaxAmountFromString(product.TaxAmount),
            NalSt = ConvertStringToTaxRate(product.TaxRate),
            Akciz = CreateExciseTaxAmountFromString(product.ExciseTaxAmount),
            NomStr = rowNumber++.ToString(CultureInfo.InvariantCulture),
            StTovBezNDS = product.TotalAmountExcludingTaxes.GetValueOrDefault(),
            StTovBezNDSSpecified = product.TotalAmountExcludingTaxes.HasValue,
            StTovUchNal = product.TotalAmountIncludingTaxes.GetValueOrDefault(),
            StTovUchNalSpecified = product.TotalAmountIncludingTaxes.HasValue,
            InfPolFHZh2 = GetProductAdditionalInformation(product),
            DopSvedTov = FillDopSvedTov(product),
            DefOKEI_Tov = FajlDokumentTablSchFaktSvedTovDefOKEI_Tov.Item,
            DefOKEI_TovSpecified = product.DefUnitCode,
            DefStTovUchNal = FajlDokumentTablSchFaktSvedTovDefStTovUchNal.Item,
            DefStTovUchNalSpecified = product.DefTotalAmountIncludingTaxes
        }).ToArray();
    }

    /// <summary>
    /// Null additional information gives no DopSvedTov. NadlOtp and PrTovRab are written only when
    /// their nullable sources have values, each together with its Specified flag.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovDopSvedTov FillDopSvedTov(Product product)
    {
        if (product.AdditionalProductInformation == null)
        {
            return null;
        }
        FajlDokumentTablSchFaktSvedTovDopSvedTov obj = new FajlDokumentTablSchFaktSvedTovDopSvedTov
        {
            DopPrizn = product.AdditionalProductInformation.AdditionalInfoAboutProductFlag,
            KodTov = product.AdditionalProductInformation.ProductSpecification,
            KrNaimStrPr = product.AdditionalProductInformation.NameOfCountryOfOriginOfGoods,
            NaimEdIzm = product.AdditionalProductInformation.UnitOfMeasure,
            HarakterTov = product.AdditionalProductInformation.ProductDescription,
            SortTov = product.AdditionalProductInformation.ProductSort,
            ArtikulTov = product.AdditionalProductInformation.ProductArtikul,
            KodKat = product.AdditionalProductInformation.DirectoryCode,
            KodVidTov = product.AdditionalProductInformation.ItemTypeCode,
            SvedProslezh = FillSvedProslezh(product.AdditionalProductInformation.AboutTraceabilities),
            NomSredIdentTov = FillNomSredIdentTov(product.AdditionalProductInformation.ProductIdentificationNumbers)
        };
        if (product.AdditionalProductInformation.NumberShouldRelease.HasValue)
        {
            obj.NadlOtpSpecified = true;
            obj.NadlOtp = product.AdditionalProductInformation.NumberShouldRelease.Value;
        }
        if (product.AdditionalProductInformation.ProductFlag.HasValue)
        {
            obj.PrTovRabSpecified = true;
            obj.PrTovRab = FillPrTovRab(product.AdditionalProductInformation.ProductFlag.Value);
        }
        return obj;
    }

    /// <summary>
    /// Null gives null; each traceability entry copies its five fields in order.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh[] FillSvedProslezh(List<InfoAboutTraceability> aboutTraceabilities) => aboutTraceabilities?.Select((InfoAboutTraceability traceabilities) => new FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh
    {
        NomTovProslezh = traceabilities.NumberProduct,
        EdIzmProslezh = traceabilities.Unit,
        NaimEdIzmProslezh = traceabilities.NameUnit,
        KolVEdProslezh = traceabilities.NumberOfUnits,
        DopProslezh = traceabilities.AdditionalIndicator
    }).ToArray();

    /// <summary>
    /// Inverse of FillSvedProslezh: null gives null, and each element copies its five fields back.
    /// </summary>
    private static List<InfoAboutTraceability> FillInfoAboutTraceability(FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh[] svTd)
    {
        if (svTd == null)
        {
            return null;
        }
        return svTd.Select((FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh s) => new InfoAboutTraceability
        {
            NumberProduct = s.NomTovProslezh,
            Unit = s.EdIzmProslezh,
            NameUnit = s.NaimEdIzmProslezh,
            NumberOfUnits = s.KolVEdProslezh,
            AdditionalIndicator = s.DopProslezh
        }).ToList();
    }

    /// <summary>
    /// Items are copied as they are, and their kinds are converted element by element in order, so
    /// each converted kind keeps the same index as the value it belongs to.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov[] FillNomSredIdentTov(List<ProductIdentificationNumber> productIdentificationNumbers) => productIdentificationNumbers?.Select((ProductIdentificationNumber s) => new FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov
    {
        IdentTransUpak = s.IdBox,
        Items = s.ValueBoxs,
        ItemsElementName = FillBoxingSignTypes(s.NameBoxs)
    }).ToArray();

    /// <summary>
    /// Inverse of FillNomSredIdentTov. The kinds are mapped back in order, so they stay aligned
    /// with ValueBoxs by index.
    /// </summary>
    private static List<ProductIdentificationNumber> FillProductIdentificationNumber(FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov[] nomSredIdentTov)
    {
        if (nomSredIdentTov == null)
        {
            return null;
        }
        return nomSredIdentTov.Select((FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov s) => new ProductIdentificationNumber
        {
            IdBox = s.IdentTransUpak,
            ValueBoxs = s.Items,
            NameBoxs = FillBoxTypes(s.ItemsElementName)
        }).ToList();
    }

    /// <summary>
    /// Null stays null; Kiz maps to KIZ and Box maps to NomUpak, element by element.
    /// </summary>
    private static ItemsChoiceType[] FillBoxingSignTypes(BoxType[] boxingSignTypes) => boxingSignTypes?.Select(FillBoxingSignType).ToArray();

    private static ItemsChoiceType FillBoxingSignType(BoxType boxingSignType) => boxingSignType switch
    {
        BoxType.Kiz => ItemsChoiceType.KIZ,
        BoxType.Box => ItemsChoiceType.NomUpak,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + boxingSignType),
    };

    /// <summary>
    /// Null stays null; KIZ maps to Kiz and NomUpak maps to Box, the inverse of FillBoxingSignType.
    /// </summary>
    private static BoxType[] FillBoxTypes(ItemsChoiceType[] boxingSignTypes) => boxingSignTypes?.Select(FillBoxType).ToArray();

    private static BoxType FillBoxType(ItemsChoiceType boxingSignType) => boxingSignType switch
    {
        ItemsChoiceType.KIZ => BoxType.Kiz,
        ItemsChoiceType.NomUpak => BoxType.Box,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + boxingSignType),
    };

    /// <summary>
    /// Inverse of FillProductFlag: Things to Other map to Item1 to Item5.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab FillPrTovRab(ProductFlag productFlag) => productFlag switch
    {
        ProductFlag.Things => FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item1,
        ProductFlag.Work => FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item2,
        ProductFlag.Service => FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item3,
        ProductFlag.PropertyRights => FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item4,
        ProductFlag.Other => FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab.Item5,
        _ => throw new InvalidOperationException("Neizvestnyj tip : " + productFlag),
    };

    /// <summary>
    /// Null gives null, while an empty list gives an empty array.
    /// </summary>
    private static TekstInfTip[] GetProductAdditionalInformation(Product product)
    {
        if (product.AdditionalInformations == null)
        {
            return null;
        }
        return product.AdditionalInformations.Select((AdditionalInformationRow a) => new TekstInfTip
        {
            Identif = a.Identif,
            Znachen = a.Znachen
        }).ToArray();
    }

    /// <summary>
    /// Null or whitespace gives no Akciz element. The exact literal that ConvertExciseToString
    /// produces for a non-numeric excise becomes the bezakciza marker. Anything else is parsed by
    /// decimal.Parse in the invariant culture, so "15.5" works and non-numeric text throws
    /// FormatException.
    /// </summary>
    private static SumAkcizTip CreateExciseTaxAmountFromString(string exciseTaxAmount)
    {
        SumAkcizTip sumAkcizTip = new SumAkcizTip();
        if (string.IsNullOrWhiteSpace(exciseTaxAmount))
        {
            return null;
        }
        object item;
        if (exciseTaxAmount == "без акциза")
        {
            item = SumAkcizTipBezAkciz.bezakciza;
        }
        else
        {
            decimal num = decimal.Parse(exciseTaxAmount, CultureInfo.InvariantCulture);
            item = num;
        }
        sumAkcizTip.Item = item;
        return sumAkcizTip;
    }

    /// <summary>
    /// Null or whitespace defaults to bezNDS, so an unset rate reads back as TaxRateWithoutRate.
    /// Otherwise only exact constant texts match, and anything else throws ArgumentException with
    /// the offending text.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovNalSt ConvertStringToTaxRate(string taxRate)
    {
        if (string.IsNullOrWhiteSpace(taxRate))
        {
            return FajlDokumentTablSchFaktSvedTovNalSt.bezNDS;
        }
        return taxRate switch
        {
            TaxRate0 => FajlDokumentTablSchFaktSvedTovNalSt.Item0,
            TaxRate10 => FajlDokumentTablSchFaktSvedTovNalSt.Item10,
            TaxRate18 => FajlDokumentTablSchFaktSvedTovNalSt.Item18,
            TaxRate20 => FajlDokumentTablSchFaktSvedTovNalSt.Item20,
            TaxRate10110 => FajlDokumentTablSchFaktSvedTovNalSt.Item10110,
            TaxRate18118 => FajlDokumentTablSchFaktSvedTovNalSt.Item18118,
            TaxRate20120 => FajlDokumentTablSchFaktSvedTovNalSt.Item20120,
            TaxRateWithoutRate => FajlDokumentTablSchFaktSvedTovNalSt.bezNDS,
            TaxRateCalculatedByAgent => FajlDokumentTablSchFaktSvedTovNalSt.NDSischisljaetsjaNalogovymAgentom,
            _ => throw new ArgumentException($"Neizvestnoe znachenie Nalogovoj stavki: {taxRate}!"),
        };
    }

    /// <summary>
    /// Null or whitespace gives no element. TaxRateWithoutRate gives the bezNDS marker and "-" the
    /// DefNDS marker. Any other text must parse as an invariant-culture decimal, such as the
    /// "###0.##" output of ConvertTaxAmountToString, or decimal.Parse throws.
    /// </summary>
    private static SumNDSTip CreateTaxAmountFromString(string ndsTaxAmount)
    {
        SumNDSTip sumNDSTip = new SumNDSTip();
        if (string.IsNullOrWhiteSpace(ndsTaxAmount))
        {
            return null;
        }
        object item;
        if (ndsTaxAmount == TaxRateWithoutRate)
        {
            item = SumNDSTipBezNDS.bezNDS;
        }
        else if (ndsTaxAmount == "-")
        {
            item = SumNDSTipDefNDS.Item;
        }
        else
        {
            decimal num = decimal.Parse(ndsTaxAmount, CultureInfo.InvariantCulture);
            item = num;
        }
        sumNDSTip.Item = item;
        return sumNDSTip;
    }

    /// <summary>
    /// Null gives null. DefKodProish is always assigned its marker, while DefKodProishSpecified
    /// follows DefCode, so only the flag varies per declaration.
    /// </summary>
    private static FajlDokumentTablSchFaktSvedTovSvTD[] ConvertCustomDeclaraionsData(IEnumerable<CustomDeclaraionInfo> customDeclarationNumbers) => customDeclarationNumbers?.Select((CustomDeclaraionInfo a) => new FajlDokumentTablSchFaktSvedTovSvTD
    {
        KodProish = a.Code,
        NomerTD = a.Number,
        DefKodProish = FajlDokumentTablSchFaktSvedTovSvTDDefKodProish.Item,
        DefKodProishSpecified = a.DefCode
    }).ToArray();
}
