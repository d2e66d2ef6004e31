/*
 * Converts a formalized "work result report" between its object model
 * (FormalizedWorkResultDocument) and the raw Fajl tree, in both directions. Each public Convert
 * walks the whole tree. One builds a new Fajl, and the other fills an existing document in place.
 * Every nested part is handled by a private pair of helpers that differ only in parameter type, so
 * the compiler picks the direction from the argument. Optional numbers are carried as nullable
 * values on the model side and as value plus Specified flag on the raw side. Enums are mapped
 * through explicit switches that throw on unknown values, and dates pass through ConverterUtils
 * string helpers. The class keeps no state, so calls are independent and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalmevo.Client.Api.Document.FormalizedWorkResult;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.Knd1175012;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    /// Конвертер формализованного документа "Отчет по результатам работы".
    /// </summary>
    public class FormalizedWorkResultConverter
    {
        /// <summary>
        /// Метод конвертации класса формализованного документа в "сырой" класс из набора документов Отчет по результатам работы
        /// </summary>
        /// <param name="document">Формализованный документ ОРР</param>
        /// <returns>"Сырой" класс из набора документов Отчет по результатам работы</returns>
        public static Fajl Convert(FormalizedWorkResultDocument document)
        {
            // Only the document itself is checked here. Sender, Recipient and Operator are
            // dereferenced below without checks and must be non-null. Signers goes straight into
            // LINQ Select, so a null list surfaces as ArgumentNullException from there.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // The whole raw tree is built in one object initializer. The KND code is fixed to
            // Item1175012 whatever the input holds. The date is formatted by
            // ConverterUtils.GetShortDateString, while the time string is copied as is. The two
            // content blocks go through the Convert overloads chosen by their static types.
            var rawXml = new Fajl
            {
                VersProg = document.ProgramVersion,
                VersForm = document.FormVersion,
                IdFajl = document.DocumentFileIdentifier,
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
                    KND = FajlDokumentKND.Item1175012,
                    DataInfIsp = ConverterUtils.GetShortDateString(document.Date),
                    VremInfIsp = document.DocumentTime,
                    Podpisant = FillPodpisant(document.Signers),
                    NaimJekonSubSost = document.EconomicSubjectName,
                    OsnDoverOrgSost = document.ReasonOfTrust,
                    SodFHZh2 = Convert(document.ContentOfEconomicalLife2),
                    SvDokPRU = Convert(document.DocumentDetails)
                }
            };

            // Collections inside the result are fresh arrays built by ToArray, so later edits to
            // the document's lists do not reach it; strings and numbers are copied by assignment.
            return rawXml;
        }


        /// <summary>
        /// Парсинг класса "сырых" данных формализованного документа ОРР. Метод является "обратным" к методу Convert
        /// </summary>
        /// <param name="document">Класс формализованного документа ОРР</param>
        /// <param name="rawXml">"Сырой" класс из набора документов Отчет по результатам работы</param>
        public static void Convert(FormalizedWorkResultDocument document, Fajl rawXml)
        {
            // This overload fills the given document in place instead of returning a new one. The
            // caller must therefore pass an instance whose Sender, Recipient and Operator objects
            // already exist; their properties are overwritten, but the objects themselves are not
            // replaced.
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            if (rawXml == null)
            {
                throw new ArgumentNullException(nameof(rawXml));
            }

            // rawXml.Dokument and rawXml.SvUchDokObor are read without null checks below, so both
            // blocks must be present in the raw tree.
            var fajlDokument = rawXml.Dokument;

            document.ProgramVersion = rawXml.VersProg;
            document.DocumentFileIdentifier = rawXml.IdFajl;
            document.Sender.Identifier = rawXml.SvUchDokObor.IdOtpr;
            document.Recipient.Identifier = rawXml.SvUchDokObor.IdPol;
            document.FormVersion = rawXml.VersForm;
            // The sender operator block is the only header part treated as optional. When it is
            // absent, document.Operator keeps whatever Inn, Identifier and Name it held before the
            // call.
            if (rawXml.SvUchDokObor.SvOJeDOtpr != null)
            {
                document.Operator.Inn = rawXml.SvUchDokObor.SvOJeDOtpr.INNJuL;
                document.Operator.Identifier = rawXml.SvUchDokObor.SvOJeDOtpr.IdJeDO;
                document.Operator.Name = rawXml.SvUchDokObor.SvOJeDOtpr.NaimOrg;
            }
            // GetDateFromString is the counterpart of GetShortDateString used by the forward
            // Convert, so a date written there comes back through here.
            document.Date = ConverterUtils.GetDateFromString(fajlDokument.DataInfIsp);
            document.DocumentTime = fajlDokument.VremInfIsp;
            document.EconomicSubjectName = fajlDokument.NaimJekonSubSost;
            document.ReasonOfTrust = fajlDokument.OsnDoverOrgSost;
            // Signers is replaced by a new list built from the raw signer array. That array must
            // not be null, because GetSigners calls Select on it directly.
            document.Signers = GetSigners(fajlDokument.Podpisant);
            // Unlike the second content block on the next line, the SvDokPRU overload has no null
            // guard, so a raw file without SvDokPRU fails at this step.
            document.DocumentDetails = Convert(fajlDokument.SvDokPRU);
            document.ContentOfEconomicalLife2 = Convert(fajlDokument.SodFHZh2);
        }

        #region Carry methods


        /// <summary>
        /// Every helper in this region comes as a pair of same-named overloads, one per direction.
        /// Most of them map null input to null output, so an optional block missing on one side
        /// stays missing on the other.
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

        private static ContactData FillKontakt(KontaktTip contactData)
        {
            if (contactData == null)
            {
                return null;
            }

            return new ContactData
            {
                TelephoneNumber = contactData.Tlf,
                Email = contactData.JelPochta
            };
        }

        /// <summary>
        /// The forward bank mapping always creates the nested SvBank object, even when the BIK,
        /// correspondent account and bank name are all null.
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
        /// SvBank is read without a check, so raw bank details must always contain the nested bank
        /// block.
        /// </summary>
        private static BankingData FillBankRekv(UchastnikTipBankRekv bankingData)
        {
            if (bankingData == null)
            {
                return null;
            }

            return new BankingData
            {
                AccountNumber = bankingData.NomerScheta,
                BankingIdentificator = bankingData.SvBank.BIK,
                CorrespondentAccount = bankingData.SvBank.KorSchet,
                BankName = bankingData.SvBank.NaimBank
            };
        }

        /// <summary>
        /// Chooses exactly one address form for the raw choice Item, in a fixed priority: Russian
        /// address first, then foreign address, then the unique address number. When several forms
        /// are filled, only the first in that order is kept. For example, a filled Russian city
        /// plus a foreign country code yields only an AdrRFTip. When none is filled, the method
        /// throws ArgumentException instead of writing an empty address.
        /// </summary>
        private static AdresTip FillAdres(AddressData addressData)
        {
            if (addressData == null)
            {
                return null;
            }

            AdresTip adres;

            if (!addressData.RussianAddress.ArePublicPropertiesEmpty())
            {
                adres = new AdresTip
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
                adres = new AdresTip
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
                // The unique address number is stored as a bare string in Item. That string type
                // is what the reverse FillAdres tests for to recognise this form.
                adres = new AdresTip
                {
                    Item = addressData.UniqueAddressNumber
                };
            }
            else
            {
                throw new ArgumentException("Neizvestnyj adres");
            }

            return adres;
        }

        /// <summary>
        /// Dispatches on the runtime type of the raw Item, mirroring the three forward branches, so
        /// the result has exactly one of RussianAddress, ForeignAddress or UniqueAddressNumber set.
        /// A null Item matches none of the is-tests and therefore also ends in the
        /// ArgumentException.
        /// </summary>
        private static AddressData FillAdres(AdresTip addressData)
        {
            if (addressData == null)
            {
                return null;
            }

            AddressData adres;

            if (addressData.Item is AdrRFTip)
            {
                var adresxml = addressData.Item as AdrRFTip;
                adres = new AddressData
                {
                    RussianAddress = new RussianAddress
                    {
                        City = adresxml.Gorod,
                        House = adresxml.Dom,
                        ZipCode = adresxml.Indeks,
                        Apartment = adresxml.Kvart,
                        RegionCode = adresxml.KodRegion,
                        Building = adresxml.Korpus,
                        Locality = adresxml.NaselPunkt,
                        District = adresxml.Rajon,
                        Street = adresxml.Ulica
                    }
                };
            }
            else if (addressData.Item is AdrInfTip)
            {
                var adresxml = addressData.Item as AdrInfTip;
                adres = new AddressData
                {
                    ForeignAddress = new ForeignAddress
                    {
                        Address = adresxml.AdrTekst,
                        CountryCode = adresxml.KodStr

                    }
                };
            }
            else if (addressData.Item is string)
            {
                adres = new AddressData
                {
                    UniqueAddressNumber = addressData.Item as string
                };
            }
            else
            {
                throw new ArgumentException("Neizvestnyj adres");
            }

            return adres;
        }

        /// <summary>
        /// Assembles the raw participant block. Identity data goes through GetUchastnikTipIdSv,
        /// while the address, bank and contact helpers each return null for a missing part. A
        /// non-null AddressData must carry one of its three forms, otherwise FillAdres throws and
        /// the whole conversion stops.
        /// </summary>
        private static UchastnikTip GetUchastnikTip(EconomicLifeParticipiantInfo participant)
        {
            if (participant == null)
            {
                return null;
            }

            return new UchastnikTip
            {
                Adres = FillAdres(participant.AddressData),
                OKPO = participant.Okpo,
                BankRekv = FillBankRekv(participant.BankingData),
                IdSv = GetUchastnikTipIdSv(participant),
                Kontakt = FillKontakt(participant.ContactData)
            };
        }

        /// <summary>
        /// The concrete participant subclass is decided by GetUchastnikTipIdSv, so that call comes
        /// first and the shared fields are then set on the returned object. IdSv must be present:
        /// for a null IdSv the call returns null and the next assignment fails.
        /// </summary>
        private static EconomicLifeParticipiantInfo GetUchastnikTip(UchastnikTip participant)
        {
            if (participant == null)
            {
                return null;
            }

            var result = GetUchastnikTipIdSv(participant.IdSv);
            result.AddressData = FillAdres(participant.Adres);
            result.Okpo = participant.OKPO;
            result.BankingData = FillBankRekv(participant.BankRekv);
            result.ContactData = FillKontakt(participant.Kontakt);

            return result;
        }

        /// <summary>
        /// Maps the participant's runtime subclass to the raw identity choice. The Ip and Fl
        /// subclasses become SvIPTip and SvFlTip. Ul and Foreign both go into an
        /// UchastnikTipIdSvSvOrg wrapper, whose inner Item tells them apart. The is-tests run in
        /// the order written and the first match wins; any other subclass gets an IdSv whose Item
        /// is never assigned here.
        /// </summary>
        private static UchastnikTipIdSv GetUchastnikTipIdSv(EconomicLifeParticipiantInfo participant)
        {
            if (participant == null)
            {
                return null;
            }

            var result = new UchastnikTipIdSv();

            if (participant is IpEconomicLifeParticipiantInfo)
            {
                var participantInfo = participant as IpEconomicLifeParticipiantInfo;
                // Of the two person forms, only this one carries the state registration details
                // (SvGosRegIP). The Fl branch below maps the same name, INN and other-info fields
                // without it.
                result.Item = new SvIPTip
                {
                    FIO = new FIOTip
                    {
                        Familija = participantInfo.Initials.LastName,
                        Imja = participantInfo.Initials.FirstName,
                        Otchestvo = participantInfo.Initials.MiddleName
                    },
                    INNFL = participantInfo.Inn,
                    InyeSved = participantInfo.OtherInfo,
                    SvGosRegIP = participantInfo.CertificateOfStateRegistration
                };
            }
            else if (participant is UlEconomicLifeParticipiantInfo)
            {
                var participantInfo = participant as UlEconomicLifeParticipiantInfo;
                // A Russian legal entity is written as INN, KPP and name inside the organisation
                // wrapper. The foreign branch further down uses the same wrapper with a different
                // inner type.
                result.Item = new UchastnikTipIdSvSvOrg
                {
                    Item = new UchastnikTipIdSvSvOrgSvJuL
                    {
                        INNJuL = participantInfo.Inn,
                        KPP = participantInfo.Kpp,
                        NaimOrg = participantInfo.Name
                    }
                };
            }
            else if (participant is FlEconomicLifeParticipiantInfo)
            {
                var participantInfo = participant as FlEconomicLifeParticipiantInfo;
                result.Item = new SvFlTip
                {
                    FIO = new FIOTip
                    {
                        Familija = participantInfo.Initials.LastName,
                        Imja = participantInfo.Initials.FirstName,
                        Otchestvo = participantInfo.Initials.MiddleName
                    },
                    INNFL = participantInfo.Inn,
                    InyeSved = participantInfo.OtherInfo
                };
            }
            else if (participant is ForeignEconomicLifeParticipiantInfo)
            {
                var participantInfo = participant as ForeignEconomicLifeParticipiantInfo;
                result.Item = new UchastnikTipIdSvSvOrg
                {
                    Item = new UchastnikTipIdSvSvOrgInOrg
                    {
                        InyeSved = participantInfo.OtherInfo,
                        Strana = participantInfo.Country,
                        NaimOrg = participantInfo.Name
                    }
                };
            }

            return result;
        }

        /// <summary>
        /// Inverse of the identity mapping, dispatching on the raw Item. SvFlTip is tested before
        /// SvIPTip and the first match wins. For person forms, FIO is read without a check and must
        /// be present. Any unrecognised Item, including null, throws InvalidOperationException, and
        /// the message embeds the Item's string form.
        /// </summary>
        private static EconomicLifeParticipiantInfo GetUchastnikTipIdSv(UchastnikTipIdSv participant)
        {
            if (participant == null)
            {
                return null;
            }

            EconomicLifeParticipiantInfo result;

            if (participant.Item is SvFlTip)
            {
                var participantInfo = participant.Item as SvFlTip;
                result = new FlEconomicLifeParticipiantInfo
                {
                    Inn = participantInfo.INNFL,
                    OtherInfo = participantInfo.InyeSved,
                    Initials = new PersonName
                    {
                        LastName = participantInfo.FIO.Familija,
                        FirstName = participantInfo.FIO.Imja,
                        MiddleName = participantInfo.FIO.Otchestvo
                    }
                };
            }
            else if (participant.Item is SvIPTip)
            {
                var participantInfo = participant.Item as SvIPTip;
                result = new IpEconomicLifeParticipiantInfo
                {
                    Inn = participantInfo.INNFL,
                    OtherInfo = participantInfo.InyeSved,
                    Initials = new PersonName
                    {
                        LastName = participantInfo.FIO.Familija,
                        FirstName = participantInfo.FIO.Imja,
                        MiddleName = participantInfo.FIO.Otchestvo
                    },
                    CertificateOfStateRegistration = participantInfo.SvGosRegIP
                };
            }
            else if (participant.Item is UchastnikTipIdSvSvOrg)
            {
                // The organisation wrapper needs a second type test on its own Item to tell a
                // Russian legal entity from a foreign one. An unknown inner type throws with its
                // own message.
                var participantInfo = participant.Item as UchastnikTipIdSvSvOrg;
                if (participantInfo.Item is UchastnikTipIdSvSvOrgSvJuL)
                {
                    var item = participantInfo.Item as UchastnikTipIdSvSvOrgSvJuL;
                    result = new UlEconomicLifeParticipiantInfo
                    {
                        Inn = item.INNJuL,
                        Kpp = item.KPP,
                        Name = item.NaimOrg
                    };
                }
                else if (participantInfo.Item is UchastnikTipIdSvSvOrgInOrg)
                {
                    var item = participantInfo.Item as UchastnikTipIdSvSvOrgInOrg;
                    result = new ForeignEconomicLifeParticipiantInfo
                    {
                        Name = item.NaimOrg,
                        OtherInfo = item.InyeSved,
                        Country = item.Strana
                    };
                }
                else
                {
                    throw new InvalidOperationException($"Неизвестный тип организации: {participantInfo.Item}");
                }
            }
            else
            {
                throw new InvalidOperationException($"Неизвестный тип участника: {participant.Item}");
            }

            return result;
        }

        /// <summary>
        /// Produces one raw signer per input entry, in the same order; an empty sequence gives an
        /// empty array. Area of authority and status go through the switch mappers, which throw on
        /// unknown values. The signer's identity goes through FillFajlDokumentPodpisant, which
        /// throws when neither identity form is filled.
        /// </summary>
        private static FajlDokumentPodpisant[] FillPodpisant(IEnumerable<SignerWithRights> signers)
        {
            return signers.Select(x => new FajlDokumentPodpisant
            {
                OblPoln = FillAreaOfAuthority(x.AreaOfAuthority),
                OsnPolnPodp = x.ReasonTheAuthority,
                OsnPolnOrg = x.ReasonTheAuthorityOfOrganization,
                Status = FillSignerPersonStatus(x.SignerPersonStatus),
                Item = FillFajlDokumentPodpisant(x)
            }).ToArray();
        }

        /// <summary>
        /// One-to-one mapping onto the raw codes Item1 to Item3. Any other value, such as an
        /// integer cast to the enum outside its members, throws instead of silently producing a
        /// default code.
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
        /// Exact inverse of the forward area mapping. For example, Item2 becomes
        /// PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing and maps back to
        /// Item2, so a round trip keeps the value.
        /// </summary>
        private static AreaOfAuthorityType FillAreaOfAuthority(FajlDokumentPodpisantOblPoln areaOfAuthority)
        {
            switch (areaOfAuthority)
            {
                case FajlDokumentPodpisantOblPoln.Item1:
                    return AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction;
                case FajlDokumentPodpisantOblPoln.Item2:
                    return AreaOfAuthorityType.PersonWhoHasCommittedTheTransactionAndResponsibleForItsProcessing;
                case FajlDokumentPodpisantOblPoln.Item3:
                    return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
                default:
                    throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
            }
        }

        /// <summary>
        /// Maps the four signer statuses onto the raw codes Item1 to Item4 in the order written.
        /// For example, EmployeeOfTheOrganization becomes Item2. Any other value throws.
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
        /// Inverse of the forward status mapping. Item4 returns AuthorizedIndividual, and raw codes
        /// outside Item1 to Item4 throw.
        /// </summary>
        private static SignerPersonStatusType FillSignerPersonStatus(FajlDokumentPodpisantStatus status)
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
                    throw new InvalidOperationException("Neizvestnyj tip signerPersonStatus: " + status);
            }
        }


        /// <summary>
        /// Returns the object stored in the raw signer's choice Item, testing the individual
        /// entrepreneur data before the juristic person data. If both are filled, only the
        /// entrepreneur is written and the juristic person data is dropped. If neither is filled,
        /// the method throws, so every signer passed in must carry one of the two.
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
                // The juristic-person form adds a job title and an organisation name and INN to
                // the person's FIO, all taken from signer.JuristicPerson.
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
        /// Area of authority and status are converted first; both throw for codes outside the known
        /// set. Then the runtime type of Item decides which signer form is filled. The other form
        /// is set to null explicitly, so afterwards at most one of the two is non-null. An Item of
        /// any other type leaves both forms as the SignerWithRights initializer set them.
        /// </summary>
        private static SignerWithRights FillSigner(FajlDokumentPodpisant podpisant)
        {
            var result = new SignerWithRights
            {
                AreaOfAuthority = FillAreaOfAuthority(podpisant.OblPoln),
                ReasonTheAuthority = podpisant.OsnPolnPodp,
                ReasonTheAuthorityOfOrganization = podpisant.OsnPolnOrg,
                SignerPersonStatus = FillSignerPersonStatus(podpisant.Status)
            };
            if (podpisant.Item is SvIPTip)
            {
                var item = podpisant.Item as SvIPTip;
                result.IndividualEntrepreneur = new IndividualEntrepreneurSigner
                {
                    Inn = item.INNFL,
                    OtherInformation = item.InyeSved,
                    RegistrationRequisites = item.SvGosRegIP,
                    FirstName = item.FIO.Imja,
                    MiddleName = item.FIO.Otchestvo,
                    LastName = item.FIO.Familija
                };
                result.JuristicPerson = null;
            }
            else if (podpisant.Item is FajlDokumentPodpisantJuL)
            {
                var item = podpisant.Item as FajlDokumentPodpisantJuL;
                result.JuristicPerson = new JuristicPersonSigner
                {
                    JobTitle = item.Dolzhn,
                    OtherInformation = item.InyeSved,
                    OrganizationName = item.NaimOrg,
                    Inn = item.INNJuL,
                    FirstName = item.FIO.Imja,
                    MiddleName = item.FIO.Otchestvo,
                    LastName = item.FIO.Familija
                };
                result.IndividualEntrepreneur = null;
            }

            return result;
        }

        /// <summary>
        /// Keeps the order of the raw signers, which matters because FillPodpisant writes them back
        /// in list order.
        /// </summary>
        private static List<SignerWithRights> GetSigners(FajlDokumentPodpisant[] podpisant)
        {
            return podpisant.Select(FillSigner).ToList();
        }

        /// <summary>
        /// Transfer details hold a single date and a text. The date is parsed through
        /// ConverterUtils, and a null block stays null.
        /// </summary>
        private static SvPerVeshhi Convert(FajlDokumentSodFHZh2SvPerVeshhi element)
        {
            if (element == null)
            {
                return null;
            }

            return new SvPerVeshhi
            {
                TransferDate = ConverterUtils.GetDateFromString(element.DataPerVeshh),
                TransferInfo = element.SvPerVeshh
            };
        }

        /// <summary>
        /// Formats the transfer date with GetShortDateString, the counterpart of the parsing on the
        /// reverse path.
        /// </summary>
        private static FajlDokumentSodFHZh2SvPerVeshhi Convert(SvPerVeshhi element)
        {
            if (element == null)
            {
                return null;
            }

            return new FajlDokumentSodFHZh2SvPerVeshhi
            {
                DataPerVeshh = ConverterUtils.GetShortDateString(element.TransferDate),
                SvPerVeshh = element.TransferInfo
            };
        }

        /// <summary>
        /// Copies each additional-information row's identifier and value one to one, preserving
        /// order. Null input gives null and an empty array gives an empty list, so "absent" and
        /// "present but empty" stay distinct.
        /// </summary>
        private static List<AdditionalInformationRow> Convert(TekstInfTip[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(x => new AdditionalInformationRow
            {
                Identif = x.Identif,
                Znachen = x.Znachen
            }).ToList();
        }

        /// <summary>
        /// Reverse row copy. It accepts any sequence so that both List fields and other enumerables
        /// can be passed, and it materialises the result with ToArray.
        /// </summary>
        private static TekstInfTip[] Convert(IEnumerable<AdditionalInformationRow> elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(x => new TekstInfTip
            {
                Identif = x.Identif,
                Znachen = x.Znachen
            }).ToArray();
        }

        /// <summary>
        /// The second content block carries a date, an operation text, optional transfer details
        /// and additional rows. Both nested helpers tolerate null, so any of these may be missing.
        /// </summary>
        private static SodFhZh2 Convert(FajlDokumentSodFHZh2 element)
        {
            if (element == null)
            {
                return null;
            }

            return new SodFhZh2
            {
                Date = ConverterUtils.GetDateFromString(element.DataPer),
                OperationContent = element.SodOper,
                TransferDetails = Convert(element.SvPerVeshhi),
                InformationOfEconomicalLife2 = Convert(element.InfPolFHZh2)
            };
        }

        /// <summary>
        /// Mirror of the reverse mapping. The date goes through GetShortDateString, and nested
        /// parts return null when absent.
        /// </summary>
        private static FajlDokumentSodFHZh2 Convert(SodFhZh2 element)
        {
            if (element == null)
            {
                return null;
            }

            return new FajlDokumentSodFHZh2
            {
                DataPer = ConverterUtils.GetShortDateString(element.Date),
                SodOper = element.OperationContent,
                SvPerVeshhi = Convert(element.TransferDetails),
                InfPolFHZh2 = Convert(element.InformationOfEconomicalLife2)
            };
        }

        /// <summary>
        /// There is no null guard here, so element, element.NaimDok and element.IdentDok must all
        /// be present. PoFaktHZh is stored as the enum member's name via ToString, which the
        /// reverse overload turns back into the enum with Enum.TryParse.
        /// </summary>
        private static SvDokPru Convert(FajlDokumentSvDokPRU element)
        {
            var result = new SvDokPru
            {
                ContentOfEconomicalLife1 = Convert(element.SodFHZh1),
                UnitOfCashMeasurement = Convert(element.DenIzm),
                CorrectionInfoEx = Convert(element.IsprDokPRU),
                DocumentNameByOrganization = element.NaimDok.NaimDokOpr,
                DocumentNameByFact = element.NaimDok.PoFaktHZh.ToString(),
                DocumentNumber = element.IdentDok.NomDokPRU,
                
            };
            // DocumentDate is assigned only when the raw date string parses to a value. Otherwise
            // the property keeps the value SvDokPru starts with.
            var documentDate = ConverterUtils.GetDateFromString(element.IdentDok.DataDokPRU);
            if (documentDate.HasValue)
            {
                result.DocumentDate = documentDate.Value;
            }
            return result;
        }

        /// <summary>
        /// IdentDok and NaimDok are always created, so the raw result has both blocks even when the
        /// number, date or names are null.
        /// </summary>
        private static FajlDokumentSvDokPRU Convert(SvDokPru element)
        {
            var result = new FajlDokumentSvDokPRU
            {
                IdentDok = new FajlDokumentSvDokPRUIdentDok
                {
                    NomDokPRU = element.DocumentNumber,
                    DataDokPRU = ConverterUtils.GetShortDateString(element.DocumentDate)
                },
                NaimDok = new FajlDokumentSvDokPRUNaimDok
                {
                    NaimDokOpr = element.DocumentNameByOrganization,
                },
                SodFHZh1 = Convert(element.ContentOfEconomicalLife1),
                IsprDokPRU = Convert(element.CorrectionInfoEx),
                DenIzm = Convert(element.UnitOfCashMeasurement)
            };
            // PoFaktHZh is set only when DocumentNameByFact parses with Enum.TryParse, which
            // accepts a member name (or a numeric string). A name produced by ToString in the
            // other direction parses back to the same member. Any other text leaves PoFaktHZh at
            // the enum's default value.
            FajlDokumentSvDokPRUNaimDokPoFaktHZh pofakthzh;
            if (Enum.TryParse(element.DocumentNameByFact, out pofakthzh))
            {
                result.NaimDok.PoFaktHZh = pofakthzh;
            }

            return result;
        }

        /// <summary>
        /// Each optional raw number comes with a Specified flag, and the value becomes a nullable
        /// decimal only when its flag is true. For example, Kolichestvo 5 with KolichestvoSpecified
        /// false yields a Quantity of null, whatever number is stored.
        /// </summary>
        private static WorkInfo Convert(FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new WorkInfo
            {
                Name = element.NaimRabot,
                Quantity = element.KolichestvoSpecified ? element.Kolichestvo : (decimal?)null,
                Description = element.Opisanie,
                TaxAmount = element.SumNDSSpecified ? element.SumNDS : (decimal?)null,
                TotalAmountIncludingTaxes = element.StoimUchNDSSpecified ? element.StoimUchNDS : (decimal?)null,
                TotalAmountExcludingTaxes = element.StoimBezNDSSpecified ? element.StoimBezNDS : (decimal?)null,
                UnitName = element.NaimEdIzm,
                UnitCode = element.OKEI,
                UnitRate = element.CenaSpecified ? element.Cena : (decimal?)null,
                InfoDescription = Convert(element.InfPoleOpisRabot),
                KorrSchDebet = element.KorrSchDebet,
                KorrSchKredit = element.KorrSchKredit
            };
            // The tax rate is kept on the model side as the enum member name, and only when it is
            // flagged as present.
            if (element.NalStSpecified)
            {
                result.NalSt = element.NalSt.ToString();
            }
            // The raw line number is text. Only strings int.TryParse accepts set Number: "3" gives
            // 3, while "3a" or an empty value leaves Number unset.
            int number;
            if (int.TryParse(element.Nomer, out number))
            {
                result.Number= number;
            }
            return result;
        }

        /// <summary>
        /// Reverse of the work-line mapping. The Specified flags are derived from HasValue in the
        /// initializer, and the numeric fields are copied in the steps below only when a value
        /// exists. A null Quantity therefore produces KolichestvoSpecified false, with Kolichestvo
        /// left at its default.
        /// </summary>
        private static FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota Convert(WorkInfo element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota
            {
                NaimRabot = element.Name,
                KolichestvoSpecified = element.Quantity.HasValue,
                Opisanie = element.Description,
                SumNDSSpecified = element.TaxAmount.HasValue,
                StoimUchNDSSpecified = element.TotalAmountIncludingTaxes.HasValue,
                StoimBezNDSSpecified = element.TotalAmountExcludingTaxes.HasValue,
                NaimEdIzm = element.UnitName,
                OKEI = element.UnitCode,
                CenaSpecified = element.UnitRate.HasValue,
                InfPoleOpisRabot = Convert(element.InfoDescription),
                KorrSchDebet = element.KorrSchDebet,
                KorrSchKredit = element.KorrSchKredit,
                NalStSpecified = !string.IsNullOrEmpty(element.NalSt)
            };
            if (element.Quantity.HasValue)
            {
                result.Kolichestvo = element.Quantity.Value;
            }
            if (element.TaxAmount.HasValue)
            {
                result.SumNDS = element.TaxAmount.Value;
            }
            if (element.TotalAmountIncludingTaxes.HasValue)
            {
                result.StoimUchNDS = element.TotalAmountIncludingTaxes.Value;
            }
            if (element.TotalAmountExcludingTaxes.HasValue)
            {
                result.StoimBezNDS = element.TotalAmountExcludingTaxes.Value;
            }
            if (element.UnitRate.HasValue)
            {
                result.Cena = element.UnitRate.Value;
            }
            // The line number goes back to text with int.ToString. For example, Number 3 becomes
            // "3", which the forward parsing reads back as 3.
            if (element.Number.HasValue)
            {
                result.Nomer = element.Number.Value.ToString();
            }
            // The tax rate string is parsed back by member name, matching the ToString form
            // written by the forward overload.
            FajlDokumentSvDokPRUSodFHZh1OpisRabotRabotaNalSt nalst;
            if (!string.IsNullOrEmpty(element.NalSt) && Enum.TryParse(element.NalSt, out nalst))
            {
                result.NalSt = nalst;
            }
            return result;
        }

        /// <summary>
        /// One WorkInfo per raw line in the same order; null stays null.
        /// </summary>
        private static List<WorkInfo> Convert(FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(Convert).ToList();
        }

        /// <summary>
        /// StUchNDSIt is copied unconditionally, while the totals excluding tax and the tax sum are
        /// copied only when their Specified flags are set. Rabota must be non-null here: the array
        /// overload returns null for null input, and the ToList that follows would then throw.
        /// </summary>
        private static WorksDescription Convert(FajlDokumentSvDokPRUSodFHZh1OpisRabot element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new WorksDescription
            {
                EndDate = ConverterUtils.GetDateFromString(element.KonRabot),
                StartDate = ConverterUtils.GetDateFromString(element.NachRabot),
                TotalAmountIncludingTaxes = element.StUchNDSIt,
                Works = Convert(element.Rabota).ToList()
            };
            // The total excluding tax is copied only when StBezNDSItSpecified is set; otherwise
            // TotalAmountExcludingTaxes keeps its initial value.
            if (element.StBezNDSItSpecified)
            {
                result.TotalAmountExcludingTaxes = element.StBezNDSIt;
            }

            if (element.SumNDSItSpecified)
            {
                result.TotalTaxAmount = element.SumNDSIt;
            }
            return result;
        }

        /// <summary>
        /// Works is read without a null check and must be a list, possibly empty. The start and end
        /// dates are formatted with GetShortDateString, and the optional totals follow the same
        /// HasValue-to-Specified pattern as work lines.
        /// </summary>
        private static FajlDokumentSvDokPRUSodFHZh1OpisRabot Convert(WorksDescription element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new FajlDokumentSvDokPRUSodFHZh1OpisRabot
            {
                Rabota = element.Works.Select(Convert).ToArray(),
                KonRabot = ConverterUtils.GetShortDateString(element.EndDate),
                NachRabot = ConverterUtils.GetShortDateString(element.StartDate),
                StBezNDSItSpecified = element.TotalAmountExcludingTaxes.HasValue,
                StUchNDSIt = element.TotalAmountIncludingTaxes,
                SumNDSItSpecified = element.TotalTaxAmount.HasValue
            };
            if (element.TotalAmountExcludingTaxes.HasValue)
            {
                result.StBezNDSIt = element.TotalAmountExcludingTaxes.Value;
            }
            if (element.TotalTaxAmount.HasValue)
            {
                result.SumNDSIt = element.TotalTaxAmount.Value;
            }

            return result;
        }

        /// <summary>
        /// List-level wrappers for work descriptions in both directions. They keep order and map
        /// null to null, and they are the overloads used for the OpisRabot fields.
        /// </summary>
        private static List<WorksDescription> Convert(FajlDokumentSvDokPRUSodFHZh1OpisRabot[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(Convert).ToList();
        }

        private static FajlDokumentSvDokPRUSodFHZh1OpisRabot[] Convert(List<WorksDescription> elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(Convert).ToArray();
        }

        /// <summary>
        /// Convert already returns a list; the null-conditional ToList copies it and leaves a
        /// missing text block as null instead of throwing.
        /// </summary>
        private static AdditionalInformationInvoice Convert(FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1 element)
        {
            if (element == null)
            {
                return null;
            }

            return new AdditionalInformationInvoice
            {
                FileIdentifier = element.IdFajlInfPol,
                TextInf = Convert(element.TekstInf)?.ToList()
            };
        }

        /// <summary>
        /// The file identifier of the additional-information block is copied as is, and the text
        /// rows go through the sequence-to-array overload.
        /// </summary>
        private static FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1 Convert(AdditionalInformationInvoice element)
        {
            if (element == null)
            {
                return null;
            }

            return new FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1
            {
                IdFajlInfPol = element.FileIdentifier,
                TekstInf = Convert(element.TextInf)
            };
        }

        /// <summary>
        /// Supporting document reference: the date is parsed via ConverterUtils, and the name,
        /// number and extra info are copied unchanged.
        /// </summary>
        private static ReasonOfDelivery Convert(FajlDokumentSvDokPRUSodFHZh1Osnovanie element)
        {
            if (element == null)
            {
                return null;
            }

            return new ReasonOfDelivery
            {
                DocumentDate = ConverterUtils.GetDateFromString(element.DataOsn),
                DocumentName = element.NaimOsn,
                DocumentNumber = element.NomOsn,
                OtherInfo = element.DopSvOsn
            };
        }

        /// <summary>
        /// Mirror of the reverse mapping, formatting the document date with GetShortDateString.
        /// </summary>
        private static FajlDokumentSvDokPRUSodFHZh1Osnovanie Convert(ReasonOfDelivery element)
        {
            if (element == null)
            {
                return null;
            }

            return new FajlDokumentSvDokPRUSodFHZh1Osnovanie
            {
                DataOsn = ConverterUtils.GetShortDateString(element.DocumentDate),
                NaimOsn = element.DocumentName,
                NomOsn = element.DocumentNumber,
                DopSvOsn = element.OtherInfo
            };
        }

        /// <summary>
        /// Order-preserving list conversions for supporting documents, mapping null to null in both
        /// directions.
        /// </summary>
        private static List<ReasonOfDelivery> Convert(FajlDokumentSvDokPRUSodFHZh1Osnovanie[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(Convert).ToList();
        }

        private static FajlDokumentSvDokPRUSodFHZh1Osnovanie[] Convert(IEnumerable<ReasonOfDelivery> elements)
        {
            if (elements == null)
            {
                return null;
            }

            return elements.Select(Convert).ToArray();
        }

        /// <summary>
        /// There is no null guard, so the first content block must exist in the raw file. Executor
        /// and customer go through GetUchastnikTip, which returns null for a missing participant
        /// but throws for an identity it does not recognise.
        /// </summary>
        private static SodFhZh1 Convert(FajlDokumentSvDokPRUSodFHZh1 element)
        {
            return new SodFhZh1
            {
                IdStateContract = element.IdGosKon,
                InformationOfEcomonicalLife1 = Convert(element.InfPolFHZh1),
                Vendor = GetUchastnikTip(element.Ispolnitel),
                Customer = GetUchastnikTip(element.Zakazchik),
                OpisRabot = Convert(element.OpisRabot),
                ReasonOfDeliveries = Convert(element.Osnovanie),
                ZagSodOper = element.ZagSodOper,
                TypeOfOperation = element.VidOperacii
            };
        }        
        
        /// <summary>
        /// The forward counterpart also lacks a null guard and needs ContentOfEconomicalLife1 to be
        /// set. Each nested block is converted by its own overload and may be null.
        /// </summary>
        private static FajlDokumentSvDokPRUSodFHZh1 Convert(SodFhZh1 element)
        {
            return new FajlDokumentSvDokPRUSodFHZh1
            {
                IdGosKon = element.IdStateContract,
                InfPolFHZh1 = Convert(element.InformationOfEcomonicalLife1),
                Ispolnitel = GetUchastnikTip(element.Vendor),
                Zakazchik = GetUchastnikTip(element.Customer),
                OpisRabot = Convert(element.OpisRabot),
                Osnovanie = Convert(element.ReasonOfDeliveries),
                ZagSodOper = element.ZagSodOper,
                VidOperacii = element.TypeOfOperation
            };
        }

        /// <summary>
        /// The correction number is text in the raw form. Only strings accepted by int.TryParse set
        /// Number: "2" gives 2, and anything else leaves Number unset while the date is still
        /// taken.
        /// </summary>
        private static CorrectionInfoEx Convert(FajlDokumentSvDokPRUIsprDokPRU element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new CorrectionInfoEx
            {
                Date = ConverterUtils.GetDateFromString(element.DataIsprDokPRU)
            };
            int number;
            if (int.TryParse(element.NomIsprDokPRU, out number))
            {
                result.Number = number;
            }
            return result;
        }

        /// <summary>
        /// The correction number is written back with ToString, and the date with
        /// GetShortDateString.
        /// </summary>
        private static FajlDokumentSvDokPRUIsprDokPRU Convert(CorrectionInfoEx element)
        {
            if (element == null)
            {
                return null;
            }

            return new FajlDokumentSvDokPRUIsprDokPRU
            {
                DataIsprDokPRU = ConverterUtils.GetShortDateString(element.Date),
                NomIsprDokPRU = element.Number.ToString()
            };
        }

        /// <summary>
        /// Currency name and code are always copied. The exchange rate is taken only when
        /// KursValSpecified is set, so an unflagged rate leaves CurrencyRate unset.
        /// </summary>
        private static UnitOfCashMeasurement Convert(FajlDokumentSvDokPRUDenIzm element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new UnitOfCashMeasurement
            {
                Currency = element.NaimOKV,
                CurrencyCode = element.KodOKV
            };
            if (element.KursValSpecified)
            {
                result.CurrencyRate = element.KursVal;
            }

            return result;
        }

        /// <summary>
        /// KursValSpecified mirrors CurrencyRate.HasValue, and KursVal is written only when a rate
        /// exists, keeping the two flags consistent on a round trip.
        /// </summary>
        private static FajlDokumentSvDokPRUDenIzm Convert(UnitOfCashMeasurement element)
        {
            if (element == null)
            {
                return null;
            }

            var result =  new FajlDokumentSvDokPRUDenIzm
            {
                NaimOKV = element.Currency,
                KodOKV = element.CurrencyCode,
                KursValSpecified = element.CurrencyRate.HasValue
            };
            if (element.CurrencyRate.HasValue)
            {
                result.KursVal = element.CurrencyRate.Value;
            }
            return result;
        }
        #endregion
    }
}
