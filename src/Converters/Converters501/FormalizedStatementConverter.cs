/*
 * Turns a deserialized act of completed works into a FormalizedStatementDocument. Convert is the
 * only public entry: it checks that Dokument and SvAktI exist, then calls one private helper per
 * section of the result (operator, customer, vendor, signer, accepting official, works table,
 * extra information), each reading its own branch of the source tree. The helpers share no state
 * and can run in any order. Most of them return null when their source branch is absent, so
 * missing optional sections become null in the result. Optional numbers become nullable decimals
 * by honouring the matching Specified flags.
 */
using System;
using System.Linq;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.FormalizedStatement_5_01;
using Jalmevo.Client.Api.Entity;
using FailDokument = Jalmevo.Client.Api.Document.FormalizedStatement_5_01.FailDokument;
using FailDokumentPodpisantIP = Jalmevo.Client.Api.Document.FormalizedStatement_5_01.FailDokumentPodpisantIP;
using FailDokumentPodpisantUL = Jalmevo.Client.Api.Document.FormalizedStatement_5_01.FailDokumentPodpisantUL;
using FailDokumentSvAktISdal = Jalmevo.Client.Api.Document.FormalizedStatement_5_01.FailDokumentSvAktISdal;

namespace Jalmevo.Client.Api.Converters.Converters501
{
    internal class FormalizedStatementConverter
    {
        /// <summary>
        /// Maps one works row. The Specified flags decide whether each decimal is copied or left
        /// null, so an absent price reads as null rather than 0. A null row yields null, which
        /// GetWorksDescription still adds to its list.
        /// </summary>
        private FormalizedStatementWork GetWork(FailDokumentSvAktIOpisRabotRabota opisRabotRabota)
        {
            if (opisRabotRabota == null)
                return null;

            return new FormalizedStatementWork
            {
                UnitRate = opisRabotRabota.CenaSpecified ? opisRabotRabota.Cena : (decimal?)null,
                InfoDescription = opisRabotRabota.InfPolStr,
                Quantity = opisRabotRabota.KolichestvoSpecified ? opisRabotRabota.Kolichestvo : (decimal?)null,
                UnitCode = opisRabotRabota.OKEI,
                Name = opisRabotRabota.NaimRabot,
                UnitName = opisRabotRabota.NaimEdIzm,
                Description = opisRabotRabota.Opisanie,
                TotalAmountExcludingTaxes = opisRabotRabota.SumBezNDSSpecified ? opisRabotRabota.SumBezNDS : (decimal?)null,
                TaxAmount = opisRabotRabota.SumNDSSpecified ? opisRabotRabota.SumNDS : (decimal?)null,
                TotalAmountIncludingTaxes = opisRabotRabota.SumUchNDSSpecified ? opisRabotRabota.SumUchNDS : (decimal?)null
            };
        }

        /// <summary>
        /// Copies vendor identity from IdSv into a vendor that already exists and returns without
        /// changes if any link down to IdSv is missing. The individual branch builds a Name, sets
        /// the INN and marks LegalForm as Ip. The organization branch runs afterwards, so when both
        /// SvFL and SvUL are present the organization's INN and name replace the individual's,
        /// while LegalForm stays Ip.
        /// </summary>
        private static void FillVendorDataFromGetFromIdSv(FormalizedStatement document,
            FormalizedDocumentDocflowParticipant vendor)
        {
            if (vendor == null || document == null || document.Dokument == null || document.Dokument.SvAktI == null ||
                document.Dokument.SvAktI.Ispolnitel.IdSv == null)
            {
                return;
            }

            var idSv = document.Dokument.SvAktI.Ispolnitel.IdSv;
            if (idSv.SvFL != null)
            {
                // Name is replaced even when FIOIP is absent, which leaves an empty Name with no
                // Person.
                vendor.Name = new Name();
                if (idSv.SvFL.FIOIP != null)
                {
                    vendor.Name.Person = new PersonName
                    {
                        FirstName = idSv.SvFL.FIOIP.Imya,
                        MiddleName = idSv.SvFL.FIOIP.Otchestvo,
                        LastName = idSv.SvFL.FIOIP.Familiya
                    };
                }

                vendor.Inn = idSv.SvFL.INNFL;
                vendor.LegalForm = LegalFormType.Ip;
            }

            if (idSv.SvUL != null)
            {
                // KPP and OKOPF are only taken in the organization case, so the individual case
                // leaves them untouched.
                vendor.Kpp = idSv.SvUL.KPP;
                vendor.Inn = idSv.SvUL.INNUL;
                vendor.FormCode = idSv.SvUL.OKOPF;
                vendor.Name = new Name { Organization = idSv.SvUL.NaimOrg };
            }
        }

        /// <summary>
        /// AddressText is always copied. The Russian and foreign parts are filled independently, so
        /// both are set if the source carries both; null input gives null.
        /// </summary>
        private static AddressData ConvertAdressToAdressData(AdresTip adressTip)
        {
            if (adressTip == null)
                return null;

            var addressData = new AddressData { AddressText = adressTip.AdrTekst };

            if (adressTip.AdrRF != null)
            {
                addressData.RussianAddress = new RussianAddress
                {
                    ZipCode = adressTip.AdrRF.Indeks,
                    RegionCode = adressTip.AdrRF.KodRegion,
                    District = adressTip.AdrRF.Raion,
                    City = adressTip.AdrRF.Gorod,
                    Locality = adressTip.AdrRF.NaselPunkt,
                    Street = adressTip.AdrRF.Ulica,
                    House = adressTip.AdrRF.Dom,
                    Building = adressTip.AdrRF.Korpus,
                    Apartment = adressTip.AdrRF.Kvart
                };
            }

            if (adressTip.AdrIno != null)
            {
                addressData.ForeignAddress = new ForeignAddress
                {
                    Address = adressTip.AdrIno.AdrTekst,
                    CountryCode = adressTip.AdrIno.KodStr
                };
            }

            return addressData;
        }

        /// <summary>
        /// Builds the performer-side official. SignDate comes from DataIspoln even when nothing
        /// else is present. Name and position are filled only when PodpisIspoln exists, and a
        /// Warrant is attached only when DoverenIspoln exists.
        /// </summary>
        private static IWorkOfficialPerson GetWorkOfficialPersonFromSvAktSdal(FailDokumentSvAktISdal svAktISdal)
        {
            if (svAktISdal == null)
                return null;

            var workOfficialPerson = new WorkOfficialPerson
            {
                SignDate = ConverterUtils.GetDateFromString(svAktISdal.DataIspoln)
            };
            if (svAktISdal.PodpisIspoln != null)
            {
                if (svAktISdal.PodpisIspoln.FIO != null)
                {
                    workOfficialPerson.OfficialPerson.FullName = new PersonName
                    {
                        FirstName = svAktISdal.PodpisIspoln.FIO.Imya,
                        MiddleName = svAktISdal.PodpisIspoln.FIO.Otchestvo,
                        LastName = svAktISdal.PodpisIspoln.FIO.Familiya,
                    };
                }

                workOfficialPerson.OfficialPerson.Position = svAktISdal.PodpisIspoln.Dolzhnost;
            }

            if (svAktISdal.DoverenIspoln != null)
            {
                // The warrant is created as soon as the source has one, even if both issuer and
                // recipient are missing; in every such case the number and date below are still
                // copied.
                workOfficialPerson.Warrant = new Warrant();
                if (svAktISdal.DoverenIspoln.VydanaKem != null)
                {
                    workOfficialPerson.Warrant.Warrantor = new Warrantor
                    {
                        Information = svAktISdal.DoverenIspoln.VydanaKem.DopSvedKem,
                        Organization = svAktISdal.DoverenIspoln.VydanaKem.NaimOrgKem,
                        Position = svAktISdal.DoverenIspoln.VydanaKem.DolzhnKem,
                    };

                    if (svAktISdal.DoverenIspoln.VydanaKem.FIO != null)
                    {
                        workOfficialPerson.Warrant.Warrantor.FirstName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Imya;
                        workOfficialPerson.Warrant.Warrantor.MiddleName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Otchestvo;
                        workOfficialPerson.Warrant.Warrantor.LastName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Familiya;
                    }
                }

                if (svAktISdal.DoverenIspoln.VydanaKomu != null)
                {
                    workOfficialPerson.Warrant.WarrantRecipient = new WarrantRecipient
                    {
                        Position = svAktISdal.DoverenIspoln.VydanaKomu.Dolzhn,
                        Information = svAktISdal.DoverenIspoln.VydanaKomu.DopSvedKomu,
                    };

                    if (svAktISdal.DoverenIspoln.VydanaKomu.FIO != null)
                    {
                        workOfficialPerson.Warrant.WarrantRecipient.FirstName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Imya;
                        workOfficialPerson.Warrant.WarrantRecipient.MiddleName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Otchestvo;
                        workOfficialPerson.Warrant.WarrantRecipient.LastName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Familiya;
                    }
                }

                workOfficialPerson.Warrant.Number = svAktISdal.DoverenIspoln.NomDoveren;
                workOfficialPerson.Warrant.Date =
                    ConverterUtils.GetDateFromString(svAktISdal.DoverenIspoln.DataDoveren);
            }

            return workOfficialPerson;
        }

        /// <summary>
        /// Throws ArgumentException when the document, Dokument or SvAktI is null.
        /// GetAdditionalData reads document.Dokument.SvAktI without checks of its own, so it
        /// depends on this guard running first.
        /// </summary>
        public FormalizedStatementDocument Convert(FormalizedStatement document)
        {
            if (document == null || document.Dokument == null ||
                document.Dokument.SvAktI == null)
            {
                throw new ArgumentException("Невозможно получить данные об акте выполненных работ!");
            }

            var fileDoc = document.Dokument;

            return new FormalizedStatementDocument
            {
                AdditionalInformation = GetAdditionalData(document),
                Operator = GetOperator(document),
                Customer = GetCustomerFromDocument(document),
                Signer = GetSignerFromDocument(fileDoc.Podpisant),
                Vendor = GetVendorFromDocument(document),
                WorkOfficialPerson = GetWorkOfficialPersonFromSvAktSdal(fileDoc.SvAktI.Sdal),
                Date = ConverterUtils.GetDateFromString(fileDoc.DataDok),
                StatementDate = ConverterUtils.GetDateFromString(fileDoc.SvAktI.DataAkt),
                DocumentFileIdentifier = document.IdFail,
                DocumentTime = fileDoc.VremDok,               
                FirstDocumentNumber = "Акт о выполнении работ (оказании услуг)",               
                Number = fileDoc.SvAktI.NomAkt,               
                ProgramVersion = document.VersProg,               
                Title = fileDoc.SvAktI.Zagolovok,               
                WorksDescription = GetWorksDescription(fileDoc.SvAktI.OpisRabot),              
                WorksStartRowNumber = GetWorksStartRowNumber(fileDoc.SvAktI.OpisRabot),
            };
        }

        /// <summary>
        /// Returns the Nomer of the first works row as the starting row number, or 0 when there is
        /// no works section or it has no rows. For example, a first row with Nomer "5" gives 5.
        /// Only the first OpisRabot element is examined. int.Parse throws when Nomer is not an
        /// integer.
        /// </summary>
        private int GetWorksStartRowNumber(FailDokumentSvAktIOpisRabot[] opisRabot)
        {
            if (opisRabot == null || !opisRabot.Any())
            {
                return 0;
            }

            var failDokumentSvAktIOpisRabot = opisRabot.First();
            if (failDokumentSvAktIOpisRabot.Rabota == null || failDokumentSvAktIOpisRabot.Rabota.Length == 0)
                return 0;

            return int.Parse(failDokumentSvAktIOpisRabot.Rabota[0].Nomer);
        }

        /// <summary>
        /// Reads only the first OpisRabot element and ignores the rest. Dates go through
        /// ConverterUtils.GetDateFromString. The sum including taxes is copied as it is, while the
        /// other two sums honour their Specified flags.
        /// </summary>
        private FormalizedStatementWorksDescription GetWorksDescription(FailDokumentSvAktIOpisRabot[] failDokumentSvAktIOpisRabot)
        {
            if (failDokumentSvAktIOpisRabot == null || !failDokumentSvAktIOpisRabot.Any())
            {
                return null;
            }

            var item = failDokumentSvAktIOpisRabot.First();
          
            var res = new FormalizedStatementWorksDescription()
            {
                EndDate = ConverterUtils.GetDateFromString(item.KonRabot),
                StartDate = ConverterUtils.GetDateFromString(item.NachRabot),
                TotalAmountExcludingTaxes = item.SumBezNDSItSpecified ? item.SumBezNDSIt : (decimal?)null,
                TotalAmountIncludingTaxes = item.SumUchNDSIt,
                TotalTaxAmount = item.SumNDSItSpecified ? item.SumNDSIt : (decimal?)null,
            };

            // A missing Rabota array is treated as empty. Otherwise each row is converted in
            // order, so three rows give three Works entries, with null rows included as null.
            foreach (var failDokumentSvAktIOpisRabotaRabota in item.Rabota ?? new FailDokumentSvAktIOpisRabotRabota[0])
            {
                res.Works.Add(GetWork(failDokumentSvAktIOpisRabotaRabota));
            }

            return res;
        }

        /// <summary>
        /// Returns an empty Signer when the source has none. Item is tested by runtime type: the
        /// individual-entrepreneur branch fills that part and nulls JuristicPerson, and the
        /// legal-entity branch does the reverse. Any other Item leaves the Signer as constructed.
        /// </summary>
        private static Signer GetSignerFromDocument(FailDokumentPodpisant signer)
        {
            var resultSigner = new Signer();
            if (signer == null)
                return resultSigner;
            if (signer.Item is FailDokumentPodpisantIP signerIp)
            {
                resultSigner.IndividualEntrepreneur.FirstName = signerIp.FIO.Imya;
                resultSigner.IndividualEntrepreneur.LastName = signerIp.FIO.Familiya;
                resultSigner.IndividualEntrepreneur.MiddleName = signerIp.FIO.Otchestvo;
                resultSigner.IndividualEntrepreneur.Inn = signerIp.INNFL;
                resultSigner.IndividualEntrepreneur.RegistrationRequisites = signerIp.SvGosRegIP;

                resultSigner.JuristicPerson = null;
            }
            else if (signer.Item is FailDokumentPodpisantUL signerUl)
            {
                resultSigner.JuristicPerson.FirstName = signerUl.FIO.Imya;
                resultSigner.JuristicPerson.LastName = signerUl.FIO.Familiya;
                resultSigner.JuristicPerson.MiddleName = signerUl.FIO.Otchestvo;
                resultSigner.JuristicPerson.Inn = signerUl.INNUL;
                resultSigner.JuristicPerson.JobTitle = signerUl.Dolzhn;

                resultSigner.IndividualEntrepreneur = null;
            }

            return resultSigner;
        }

        /// <summary>
        /// Reads SvUchDokObor.SvOEDOtpr and returns null when either of them is missing.
        /// </summary>
        private EdxOperator GetOperator(FormalizedStatement document)
        {
            if (document == null || document.SvUchDokObor == null || document.SvUchDokObor.SvOEDOtpr == null)
                return null;

            return new EdxOperator
            {
                Identifier = document.SvUchDokObor.SvOEDOtpr.IdEDO,
                Inn = document.SvUchDokObor.SvOEDOtpr.INNUL,
                Name = document.SvUchDokObor.SvOEDOtpr.NaimOrg,
            };
        }

        /// <summary>
        /// Sets only the identifier, taken from IdPok, and returns null when SvUchDokObor is
        /// missing.
        /// </summary>
        private FormalizedDocumentDocflowParticipantWithAgreement GetCustomerFromDocument(FormalizedStatement document)
        {
            if (document == null || document.SvUchDokObor == null)
                return null;

            return new FormalizedDocumentDocflowParticipantWithAgreement
            {
                Identifier = document.SvUchDokObor.IdPok,
            };
        }

        /// <summary>
        /// Returns null unless the chain down to SvAktI.Ispolnitel exists. The identifier comes
        /// from SvUchDokObor.IdOtpr and is null when that block is absent. Identity fields from
        /// IdSv are then added by FillVendorDataFromGetFromIdSv, followed by contacts, the OKPO
        /// code and bank details.
        /// </summary>
        private FormalizedDocumentDocflowParticipant GetVendorFromDocument(FormalizedStatement document)
        {
            if (document == null || document.Dokument == null || document.Dokument.SvAktI == null ||
                document.Dokument.SvAktI.Ispolnitel == null)
                return null;

            var tmpVendor = new FormalizedDocumentDocflowParticipant
            {
                Identifier = document.SvUchDokObor?.IdOtpr,
                AddressData = ConvertAdressToAdressData(document.Dokument.SvAktI.Ispolnitel.Adres)
            };
            if (document.Dokument.SvAktI.Ispolnitel.IdSv != null)
            {
                FillVendorDataFromGetFromIdSv(document, tmpVendor);
            }

            if (document.Dokument.SvAktI.Ispolnitel.Kontakt != null)
            {
                tmpVendor.ContactData.Fax = document.Dokument.SvAktI.Ispolnitel.Kontakt.Faks;
                tmpVendor.ContactData.TelephoneNumber = document.Dokument.SvAktI.Ispolnitel.Kontakt.Tlf;
            }

            tmpVendor.ClassificatorCode = document.Dokument.SvAktI.Ispolnitel.OKPO;
            tmpVendor.BankingData = GetBankingDataFromBankRekv(document.Dokument.SvAktI.Ispolnitel.BankRekv);
            return tmpVendor;
        }

        /// <summary>
        /// Returns null when there are no bank details. The account number is copied even without
        /// SvBank; BIK and bank name are taken only when SvBank exists.
        /// </summary>
        private BankingData GetBankingDataFromBankRekv(UchastnikTipBankRekv bankRekv)
        {
            if (bankRekv == null)
            {
                return null;
            }

            var bankingData = new BankingData();

            if (bankRekv.SvBank != null)
            {
                bankingData.BankingIdentificator = bankRekv.SvBank.BIK;
                bankingData.BankName = bankRekv.SvBank.NaimBank;
            }
            bankingData.AccountNumber = bankRekv.NomerScheta;
            return bankingData;
        }

        /// <summary>
        /// Returns null when InfPol is absent; otherwise it copies InfPol's file identifier and
        /// text.
        /// </summary>
        private static AdditionalInformation GetAdditionalData(FormalizedStatement document)
        {
            if (document.Dokument.SvAktI.InfPol == null)
                return null;

            return new AdditionalInformation
            {
                FileIdentifier = document.Dokument.SvAktI.InfPol.IdFailInfPol,
                Text = document.Dokument.SvAktI.InfPol.TekstInf
            };
        }
    }
}
