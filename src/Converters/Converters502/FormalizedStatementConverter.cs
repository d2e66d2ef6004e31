/*
 * Converts a completed-work statement between its entity form (FormalizedStatementDocument) and
 * the serializable FailDokument-based structure (FormalizedStatement), in both directions. The
 * first Convert builds the participant and operator block, the file identifier, the signer, the
 * vendor (Ispolnitel) with its address, bank and contact parts, and the list of works, then wraps
 * them in the root object. The second Convert checks that the core sections exist and then
 * rebuilds the entity through a set of Get* helpers that mirror the forward ones. The class has no
 * fields, so each helper works only from its arguments. In the reverse path the vendor is filled
 * in a fixed order: the address first, then its identity from IdSv, then contact, classifier code
 * and bank data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.Document.FormalizedStatement;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters.Converters502
{
	/// <summary>
	/// Класс для конвертации между сущностью FormalizedStatement и FormalizedStatementDocument
	/// </summary>
	/// <remarks>Допускается расширение и переопределение функциональности путем наследования. Все внутренние методы, не являющиеся <c>private</c> доступны для перегрузки.</remarks>
	internal class FormalizedStatementConverter
	{
		/// <summary>
		/// Осуществляет конвертацию FormalizedStatementDocument в формат FormalizedStatement (версии 5.02)
		/// </summary>
		/// <param name="document">Данные документа для конвертации</param>
		/// <returns>Результат конвертации, если документ не NULL, в противном случае возвращает пустую ссылку</returns>
		public Document.FormalizedStatement.FormalizedStatement Convert(
			Entity.FormalizedStatementDocument document)
		{
			// A null document yields null rather than an exception, whereas the reverse Convert
			// throws when its input is missing.
			if (document == null)
			{
				return null;
			}

			// A fresh GUID in hyphenated "D" form, upper-cased; it only ends up in the output when
			// the file identifier has to be composed.
			string guid = Guid.NewGuid().ToString("D").ToUpper();
			// The sender identifier tolerates a missing vendor through ?. and becomes null, while
			// Customer and Operator are dereferenced directly, so they must be set before calling.
			var svUchDokObor = new Document.FormalizedStatement.FailSvUchDokObor
			{
				IdOtpr = document.Vendor?.Identifier,
				IdPok = document.Customer.Identifier,
				SvOEDOtprSf = new FailSvUchDokOborSvOEDOtpr
				{
					INNUL = document.Operator.Inn,
					IdEDOSf = document.Operator.Identifier,
					NaimOrg = document.Operator.Name
				}
			};

			// A caller-supplied identifier with non-whitespace text wins. Otherwise the name is
			// built from the customer id, the vendor id, the current local date and the GUID:
			// customer "A1" and vendor "B2" give "DP_IAKTPRM_A1_B2_<yyyyMMdd>_<GUID>". With no
			// vendor, its slot is empty and two underscores end up adjacent.
			string idFailDokumenta = string.IsNullOrWhiteSpace(document.DocumentFileIdentifier)
				? $"DP_IAKTPRM_{document.Customer.Identifier}_{document.Vendor?.Identifier}_{DateTime.Now:yyyyMMdd}_{guid}"
				: document.DocumentFileIdentifier;

			// Item receives either the legal-entity shape or the individual-entrepreneur shape
			// chosen by GetSignerForDocument, or null when the document has no signer.
			var podpisant = new Document.FormalizedStatement.FailDokumentPodpisant
			{
				Item = GetSignerForDocument(document.Signer)
			};

			// Bank details are produced only when both the vendor and its banking data exist;
			// otherwise BankRekv stays null in the output.
			UchastnikTipBankRekv bankRekviziti = null;
			if (document.Vendor != null && document.Vendor.BankingData != null)
			{
				var bankInfo = new UchastnikTipBankRekvSvBank
				{
					BIK = document.Vendor.BankingData.BankingIdentificator,
					NaimBank = document.Vendor.BankingData.BankName
				};
				bankRekviziti = new UchastnikTipBankRekv
				{
					NomerScheta = document.Vendor.BankingData.AccountNumber,
					SvBank = bankInfo
				};
			}

			// Contact data follows the same rule: fax and phone are copied as they are, and the
			// element stays null when the vendor or its contact data is absent.
			KontaktTip kontaktTip = null;
			if (document.Vendor != null && document.Vendor.ContactData != null)
			{
				kontaktTip = new KontaktTip
				{
					Faks = document.Vendor.ContactData.Fax,
					Tlf = document.Vendor.ContactData.TelephoneNumber
				};
			}

			// Each vendor-derived field guards against a null vendor, so a document without a
			// vendor still gets an Ispolnitel element whose parts are all null.
			var ispolnitel = new UchastnikTip
			{
				Adres = document.Vendor == null ? null : GetAddressFromAddressData(document.Vendor.AddressData),
				OKPO = document.Vendor == null ? null : document.Vendor.ClassificatorCode,
				BankRekv = bankRekviziti,
				IdSv = GetUchastnikTipIdSv(document.Vendor),
				Kontakt = kontaktTip
			};
			// The statement date falls back to the document date when StatementDate has no value.
			// Both dates are read through the IComFormalizedStatementDocument view of the
			// document, not through the entity properties.
			var svAktI = new Document.FormalizedStatement.FailDokumentSvAktI
			{
				DataAkt = document.StatementDate.HasValue
					? ((Client.Api.COM.IComFormalizedStatementDocument) document).StatementDate
					: ((Client.Api.COM.IComFormalizedStatementDocument) document).Date,
				NaimPervDok = Document.FormalizedStatement.FailDokumentSvAktINaimPervDok.Актовыполненииработоказанииуслуг,
				NomAkt = document.Number,
				Zagolovok = document.Title,
				Ispolnitel = ispolnitel,
				Sdal = GetFailDokumentSvAktISdal(document.WorkOfficialPerson),
				OpisRabot = GetOpisRabot(document),
				InfPol = GetInfPol(document)
			};

			// KND and, below, the form version are fixed enum values. DataDok always takes the
			// document date, and VremDok takes the document time reduced by
			// GetTimeFromDocumentTime.
			var dokument = new Document.FormalizedStatement.FailDokument
			{
				KND = Document.FormalizedStatement.FailDokumentKND.Item1175006,
				DataDok = ((Client.Api.COM.IComFormalizedStatementDocument) document).Date,
				VremDok = GetTimeFromDocumentTime(document.DocumentTime),
				Podpisant = podpisant,
				SvAktI = svAktI
			};

			// VersProg prefers the version stored on the document and otherwise uses the SDK
			// product version; see GetProgramVersion.
			return new Document.FormalizedStatement.FormalizedStatement
			{
				VersProg = GetProgramVersion(document),
				VersForm = Document.FormalizedStatement.FailVersForm.Item501,
				IdFail = idFailDokumenta,
				SvUchDokObor = svUchDokObor,
				Dokument = dokument
			};
		}

		
		/// <summary>
		/// Passes the stored time string to ConverterUtils, which produces its short form; the
		/// exact format is decided there.
		/// </summary>
		private string GetTimeFromDocumentTime(string documentTime)
		{
			return ConverterUtils.GetShortTimeStringFromString(documentTime);
		}

		/// <summary>
		/// A null, empty or whitespace-only ProgramVersion counts as absent, and the SDK product
		/// version is returned in that case.
		/// </summary>
		private static string GetProgramVersion(Client.Api.COM.IComFormalizedStatementDocument document)
		{
			if (!string.IsNullOrWhiteSpace(document.ProgramVersion))
			{
				return document.ProgramVersion;
			}
			return JalmevoSdkProduct.GetProductVerstionForSdk();
		}

		/// <summary>
		/// Returns null when there is no works description; otherwise returns a one-element array,
		/// which GetWorksDescription and GetWorksStartRowNumber later read back through First().
		/// </summary>
		private Document.FormalizedStatement.FailDokumentSvAktIOpisRabot[] GetOpisRabot(
			Entity.FormalizedStatementDocument formalizedStatementDocument)
		{
			if (formalizedStatementDocument.WorksDescription == null)
			{
				return null;
			}
			var worksDescription = formalizedStatementDocument.WorksDescription;
			// Dates are written as dd.MM.yyyy, or null when missing. A missing nullable sum
			// becomes zero with its *Specified flag set to false, the XmlSerializer convention for
			// leaving the element out. SumUchNDSIt gets zero as well but is not paired with a flag
			// here.
			var opisRabot = new Document.FormalizedStatement.FailDokumentSvAktIOpisRabot
			{
				KonRabot = worksDescription.EndDate?.ToString("dd.MM.yyyy"),
				NachRabot = worksDescription.StartDate?.ToString("dd.MM.yyyy"),
				SumBezNDSIt = worksDescription.TotalAmountExcludingTaxes ?? decimal.Zero,
				SumBezNDSItSpecified = worksDescription.TotalAmountExcludingTaxes != null,
				SumNDSIt = worksDescription.TotalTaxAmount ?? decimal.Zero,
				SumUchNDSIt = worksDescription.TotalAmountIncludingTaxes ?? decimal.Zero,
				SumNDSItSpecified = worksDescription.TotalTaxAmount != null,
			};
			var works = new List<Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota>();
			// Row numbers continue from WorksStartRowNumber and grow by one per work: a start of 1
			// with three works gives "1", "2" and "3". A start of 0 makes numbering begin at "0".
			int worksNumber = formalizedStatementDocument.WorksStartRowNumber;
			foreach (Entity.FormalizedStatementWork work in worksDescription.Works)
			{
				works.Add(GetRabota(work, worksNumber));
				worksNumber++;
			}
			opisRabot.Rabota = works.ToArray();
			return new[] {opisRabot};
		}

		/// <summary>
		/// Takes object, so any item that is not a FormalizedStatementWork becomes a null entry in
		/// the resulting array instead of raising an error.
		/// </summary>
		private Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota GetRabota(object work, int number)
		{
			if (work is Entity.FormalizedStatementWork stWork)
			{
				// Each nullable number maps to its value or zero, plus a Specified flag that
				// records whether it was present. Nomer uses the invariant culture, so the row
				// number never picks up locale-specific digits or separators.
				var rabotaOpisRabot = new Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota
				{
					Cena = stWork.UnitRate ?? decimal.Zero,
					CenaSpecified = stWork.UnitRate != null,
					InfPolStr = stWork.InfoDescription,
					Kolichestvo = stWork.Quantity ?? decimal.Zero,
					KolichestvoSpecified = stWork.Quantity != null,
					NaimEdIzm = stWork.UnitName,
					NaimRabot = stWork.Name,
					Nomer = number.ToString(System.Globalization.CultureInfo.InvariantCulture),
					OKEI = stWork.UnitCode,
					Opisanie = stWork.Description,
					SumBezNDS = stWork.TotalAmountExcludingTaxes ?? decimal.Zero,
					SumBezNDSSpecified = stWork.TotalAmountExcludingTaxes != null,
					SumUchNDS = stWork.TotalAmountIncludingTaxes ?? decimal.Zero,
					SumUchNDSSpecified = stWork.TotalAmountIncludingTaxes != null,
					SumNDS = stWork.TaxAmount ?? decimal.Zero,
					SumNDSSpecified = stWork.TaxAmount != null
				};
				return rabotaOpisRabot;
			}
			return null;
		}

		/// <summary>
		/// Inverse of GetRabota. A value whose Specified flag is false comes back as null, so a
		/// zero written for a missing value returns as null rather than 0. Nomer is not read here;
		/// row numbering travels through WorksStartRowNumber instead.
		/// </summary>
		private Entity.FormalizedStatementWork GetWork(
			Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota opisRabotRabota)
		{
			if (opisRabotRabota == null)
			{
				return null;
			}

			var work = new Entity.FormalizedStatementWork
			{
				UnitRate = opisRabotRabota.CenaSpecified ? opisRabotRabota.Cena : (decimal?) null,
				InfoDescription = opisRabotRabota.InfPolStr,
				Quantity = opisRabotRabota.KolichestvoSpecified ? opisRabotRabota.Kolichestvo : (decimal?) null,
				UnitCode = opisRabotRabota.OKEI,
				Name = opisRabotRabota.NaimRabot,
				UnitName = opisRabotRabota.NaimEdIzm,
				Description = opisRabotRabota.Opisanie,
				TotalAmountExcludingTaxes =
					opisRabotRabota.SumBezNDSSpecified ? opisRabotRabota.SumBezNDS : (decimal?) null,
				TaxAmount = opisRabotRabota.SumNDSSpecified ? opisRabotRabota.SumNDS : (decimal?) null,
				TotalAmountIncludingTaxes =
					opisRabotRabota.SumUchNDSSpecified ? opisRabotRabota.SumUchNDS : (decimal?) null
			};
			return work;
		}

		/// <summary>
		/// The legal-entity shape is chosen whenever ArePublicPropertiesEmpty reports false for
		/// JuristicPerson. In every other case the entrepreneur shape is built from
		/// IndividualEntrepreneur, even if that part is empty too.
		/// </summary>
		private static object GetSignerForDocument(Signer signer)
		{
			if (signer == null)
			{
				return null;
			}
			if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
			{
				return new FailDokumentPodpisantUL
				{
					INNUL = signer.JuristicPerson.Inn,
					FIO = new FIOTip
					{
						Imya = signer.JuristicPerson.FirstName,
						Familiya = signer.JuristicPerson.LastName,
						Otchestvo = signer.JuristicPerson.MiddleName
					},
					Dolzhn = signer.JuristicPerson.JobTitle
				};
			}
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

		/// <summary>
		/// The Russian and foreign parts are independent and can both be filled. The free-text
		/// address is copied in every case, including when it is null.
		/// </summary>
		private static AdresTip GetAddressFromAddressData(AddressData addressData)
		{
			if (addressData == null)
			{
				return null;
			}

			var adresTip = new AdresTip();
			if (addressData.RussianAddress != null)
			{
				adresTip.AdrRF = new AdrRF1Tip
				{
					Indeks = addressData.RussianAddress.ZipCode,
					KodRegion = addressData.RussianAddress.RegionCode,
					Raion = addressData.RussianAddress.District,
					Gorod = addressData.RussianAddress.City,
					NaselPunkt = addressData.RussianAddress.Locality,
					Ulica = addressData.RussianAddress.Street,
					Dom = addressData.RussianAddress.House,
					Korpus = addressData.RussianAddress.Building,
					Kvart = addressData.RussianAddress.Apartment
				};
			}
			ForeignAddress foreignAddress = addressData.ForeignAddress;
			if (foreignAddress != null)
			{
				// A foreign address element is created only when at least one of its two fields is
				// non-null, so an empty ForeignAddress object adds nothing to the output.
				if (foreignAddress.Address != null || foreignAddress.CountryCode != null)
				{
					adresTip.AdrIno = new AdrInoTip
					{
						AdrTekst = foreignAddress.Address,
						KodStr = foreignAddress.CountryCode
					};
				}
			}
			adresTip.AdrTekst = addressData.AddressText;
			return adresTip;
		}

		/// <summary>
		/// Copies identity from Ispolnitel.IdSv into the vendor entity in place. The SvFL block
		/// runs before the SvUL block, so when both are present the SvUL values overwrite Inn and
		/// Name, while LegalForm keeps the Ip value set by the SvFL block.
		/// </summary>
		private static void FillVendorDataFromGetFromIdSv(
			Document.FormalizedStatement.FormalizedStatement document,
			Entity.FormalizedDocumentDocflowParticipant vendor)
		{
			if (vendor != null &&
			    document != null && document.Dokument != null && document.Dokument.SvAktI != null &&
			    document.Dokument.SvAktI.Ispolnitel.IdSv != null)
			{
				var participant = document.Dokument.SvAktI.Ispolnitel.IdSv;
				if (participant.SvFL != null)
				{
					// Name is replaced with a fresh object even when FIOIP is absent; in that case
					// Person stays unset.
					vendor.Name = new Entity.Name();
					if (participant.SvFL.FIOIP != null)
					{
						vendor.Name.Person = new PersonName
						{
							FirstName = participant.SvFL.FIOIP.Imya,
							MiddleName = participant.SvFL.FIOIP.Otchestvo,
							LastName = participant.SvFL.FIOIP.Familiya
						};
					}
					vendor.Inn = participant.SvFL.INNFL;
					vendor.LegalForm = LegalFormType.Ip;
				}
				if (participant.SvUL != null)
				{
					vendor.Kpp = participant.SvUL.KPP;
					vendor.Inn = participant.SvUL.INNUL;
					vendor.FormCode = participant.SvUL.OKOPF;
					vendor.Name = new Entity.Name
					{
						Organization = participant.SvUL.NaimOrg
					};
				}
			}
		}
		
		/// <summary>
		/// Inverse of GetAddressFromAddressData. AddressText is always copied, and the foreign part
		/// is rebuilt only when its text or country code is non-null.
		/// </summary>
		private static Entity.AddressData ConvertAdressToAdressData(AdresTip adressTip)
		{
			if (adressTip == null)
			{
				return null;
			}
			var adressData = new Entity.AddressData
			{
				AddressText = adressTip.AdrTekst
			};
			if (adressTip.AdrRF != null)
			{
				adressData.RussianAddress = new Entity.RussianAddress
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
				if (adressTip.AdrIno.AdrTekst != null || adressTip.AdrIno.KodStr != null)
				{
					adressData.ForeignAddress = new Entity.ForeignAddress()
					{
						Address = adressTip.AdrIno.AdrTekst,
						CountryCode = adressTip.AdrIno.KodStr
					};
				}
			}
			
			return adressData;
		}

		/// <summary>
		/// LegalFormType.Ip produces an SvFL block with an optional FIO; any other legal form
		/// produces an SvUL block. A null Name leaves both the FIO and NaimOrg unset.
		/// </summary>
		private static UchastnikTipIdSv GetUchastnikTipIdSv(Entity.FormalizedDocumentDocflowParticipant participant)
		{
			if (participant == null)
			{
				return null;
			}

			var idSv = new UchastnikTipIdSv();

			if (participant.LegalForm == LegalFormType.Ip)
			{
				idSv.SvFL = new UchastnikTipIdSvSvFL();
				if (participant.Name != null && participant.Name.Person != null)
				{
					idSv.SvFL.FIOIP = new FIOTip
					{
						Familiya = participant.Name.Person.LastName,
						Imya = participant.Name.Person.FirstName, 
						Otchestvo = participant.Name.Person.MiddleName
					};
				}
				idSv.SvFL.INNFL = participant.Inn;
			}
			else
			{
				idSv.SvUL = new UchastnikTipIdSvSvUL
				{
					INNUL = participant.Inn,
					KPP = participant.Kpp,
					OKOPF = participant.FormCode
				};
				if (participant.Name != null)
				{
					idSv.SvUL.NaimOrg = participant.Name.Organization;
				}
			}
			return idSv;
		}

		/// <summary>
		/// Builds the block for the party that handed over the work. The sign date is copied in
		/// every case, while the official-person and warrant parts are added only when
		/// ArePublicPropertiesEmpty reports false for them.
		/// </summary>
		private static FailDokumentSvAktISdal GetFailDokumentSvAktISdal(IWorkOfficialPerson signerInfo)
		{
			if (signerInfo == null)
			{
				return null;
			}
			var svAktISdal = new FailDokumentSvAktISdal()
			{
				DataIspoln = signerInfo.SignDate
			};
			if (!signerInfo.OfficialPerson.ArePublicPropertiesEmpty())
			{
				svAktISdal.PodpisIspoln = new DolzhLicoTip
				{
					FIO = new FIOTip
					{
						Imya = signerInfo.OfficialPerson.FullName.FirstName,
						Familiya = signerInfo.OfficialPerson.FullName.LastName,
						Otchestvo = signerInfo.OfficialPerson.FullName.MiddleName
					},
					Dolzhnost = signerInfo.OfficialPerson.Position
				};
			}

			if (!signerInfo.Warrant.ArePublicPropertiesEmpty())
			{
				// The warrant date is turned into its short string form by GetShortDateString. The
				// warrantor and recipient are dereferenced without null checks, so they must exist
				// once the warrant is non-empty.
				svAktISdal.DoverenIspoln = new DoverennostTip
				{
					DataDoveren = signerInfo.Warrant.Date.GetShortDateString(),
					NomDoveren = signerInfo.Warrant.Number,
					VydanaKem = new DoverennostTipVydanaKem
					{
						FIO = new FIOTip
						{
							Familiya = signerInfo.Warrant.Warrantor.LastName,
							Imya = signerInfo.Warrant.Warrantor.FirstName,
							Otchestvo = signerInfo.Warrant.Warrantor.MiddleName
						},
						DolzhnKem = signerInfo.Warrant.Warrantor.Position,
						NaimOrgKem = signerInfo.Warrant.Warrantor.Organization,
						DopSvedKem = signerInfo.Warrant.Warrantor.Information
					},
					VydanaKomu = new DoverennostTipVydanaKomu
					{
						FIO = new FIOTip
						{
							Familiya = signerInfo.Warrant.WarrantRecipient.LastName,
							Imya = signerInfo.Warrant.WarrantRecipient.FirstName,
							Otchestvo = signerInfo.Warrant.WarrantRecipient.MiddleName
						},
						Dolzhn = signerInfo.Warrant.WarrantRecipient.Position,
						DopSvedKomu = signerInfo.Warrant.WarrantRecipient.Information
					}
				};
			}

			return svAktISdal;
		}
		
		/// <summary>
		/// Inverse of GetFailDokumentSvAktISdal, parsing DataIspoln back into a date.
		/// OfficialPerson is written to here but never created, so it has to exist on a freshly
		/// constructed WorkOfficialPerson.
		/// </summary>
		private static IWorkOfficialPerson GetWorkOfficialPersonFromSvAktSdal(FailDokumentSvAktISdal svAktISdal)
		{
			if (svAktISdal == null)
			{
				return null;
			}
			var signerInfo = new WorkOfficialPerson();
			signerInfo.SignDate = svAktISdal.DataIspoln.GetDateFromString();

			if (svAktISdal.PodpisIspoln != null)
			{
				if (svAktISdal.PodpisIspoln.FIO != null)
				{
					signerInfo.OfficialPerson.FullName = new PersonName
					{
						FirstName = svAktISdal.PodpisIspoln.FIO.Imya,
						MiddleName = svAktISdal.PodpisIspoln.FIO.Otchestvo,
						LastName = svAktISdal.PodpisIspoln.FIO.Familiya,
					};	
				}
				signerInfo.OfficialPerson.Position = svAktISdal.PodpisIspoln.Dolzhnost;
			}

			if (svAktISdal.DoverenIspoln != null)
			{
				// A new Warrant replaces the default one only when DoverenIspoln is present; its
				// number and parsed date are then copied even if both issuer parts are missing.
				signerInfo.Warrant = new Warrant();
				if (svAktISdal.DoverenIspoln.VydanaKem != null)
				{
					signerInfo.Warrant.Warrantor = new Warrantor
					{
						Information = svAktISdal.DoverenIspoln.VydanaKem.DopSvedKem,
						Organization = svAktISdal.DoverenIspoln.VydanaKem.NaimOrgKem,
						Position = svAktISdal.DoverenIspoln.VydanaKem.DolzhnKem
					};
					if (svAktISdal.DoverenIspoln.VydanaKem.FIO != null)
					{
						signerInfo.Warrant.Warrantor.FirstName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Imya;
						signerInfo.Warrant.Warrantor.MiddleName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Otchestvo;
						signerInfo.Warrant.Warrantor.LastName = svAktISdal.DoverenIspoln.VydanaKem.FIO.Familiya;
					}
				}
				if (svAktISdal.DoverenIspoln.VydanaKomu != null)
				{
					signerInfo.Warrant.WarrantRecipient = new WarrantRecipient
					{
						Position = svAktISdal.DoverenIspoln.VydanaKomu.Dolzhn,
						Information = svAktISdal.DoverenIspoln.VydanaKomu.DopSvedKomu
					};
					if (svAktISdal.DoverenIspoln.VydanaKomu.FIO != null)
					{
						signerInfo.Warrant.WarrantRecipient.FirstName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Imya;
						signerInfo.Warrant.WarrantRecipient.MiddleName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Otchestvo;
						signerInfo.Warrant.WarrantRecipient.LastName = svAktISdal.DoverenIspoln.VydanaKomu.FIO.Familiya;
					}
				}
				
				signerInfo.Warrant.Number = svAktISdal.DoverenIspoln.NomDoveren;
				signerInfo.Warrant.Date = svAktISdal.DoverenIspoln.DataDoveren.GetDateFromString();
			}
			
			return signerInfo;
		}

		/// <summary>
		/// Осуществляет конвертацию FormalizedStatement (версии 5.02) в формат FormalizedStatementDocument
		/// </summary>
		/// <param name="document">Данные документа для конвертации</param>
		/// <returns>Результат конвертации, если документ не NULL, в противном случае возвращает пустую ссылку</returns>
		public Entity.FormalizedStatementDocument Convert(
			Document.FormalizedStatement.FormalizedStatement document)
		{
			// Throws ArgumentException when the document, its Dokument or its SvAktI is missing,
			// since every helper below reads from SvAktI.
			if (document == null || document.Dokument == null || document.Dokument.SvAktI == null)
			{
				throw new ArgumentException("Невозможно получить данные об акте выполненных работ!");
			}
			var documentFailDocument = document.Dokument;
			// FirstDocumentNumber always receives the fixed title of the work-completion act,
			// whatever the source holds. Both works-related values read the same OpisRabot array.
			var documentData = new Entity.FormalizedStatementDocument
			{
				AdditionalInformation = GetAdditionalData(document),
				Customer = GetCustomerFromDocument(document),
				Signer = GetSignerFromDocument(documentFailDocument.Podpisant),
				Vendor = GetVendorFromDocument(document),
				WorkOfficialPerson = GetWorkOfficialPersonFromSvAktSdal(documentFailDocument.SvAktI.Sdal),
				Date = documentFailDocument.DataDok.GetDateFromString(),
				StatementDate = documentFailDocument.SvAktI.DataAkt.GetDateFromString(),
				DocumentFileIdentifier = document.IdFail,
				DocumentTime = documentFailDocument.VremDok,
				FirstDocumentNumber = "Акт о выполнении работ (оказании услуг)",
				Number = documentFailDocument.SvAktI.NomAkt,
				ProgramVersion = document.VersProg,
				Title = documentFailDocument.SvAktI.Zagolovok,
				WorksDescription = GetWorksDescription(documentFailDocument.SvAktI.OpisRabot),
				WorksStartRowNumber = GetWorksStartRowNumber(documentFailDocument.SvAktI.OpisRabot),
				Operator = GetOperator(document)
			};
			return documentData;
		}

		/// <summary>
		/// Returns the Nomer of the first work in the first OpisRabot element, so the forward
		/// conversion can continue numbering from it. It returns 0 when there are no elements or no
		/// works. int.Parse throws a FormatException on a non-numeric Nomer such as "1a".
		/// </summary>
		private int GetWorksStartRowNumber(Document.FormalizedStatement.FailDokumentSvAktIOpisRabot[] opisRabot)
		{
			if (opisRabot == null || !opisRabot.Any())
			{
				return 0;
			}
			var failDokumentSvAktIOpisRabot = opisRabot.First();
			if (failDokumentSvAktIOpisRabot.Rabota == null || failDokumentSvAktIOpisRabot.Rabota.Length == 0)
			{
				return 0;
			}
			return int.Parse(failDokumentSvAktIOpisRabot.Rabota[0].Nomer);
		}

		/// <summary>
		/// Only the first OpisRabot element is read, and any further elements are ignored.
		/// SumUchNDSIt is copied without a flag check, so a missing total comes back as 0 rather
		/// than null. A null Rabota is treated as an empty list.
		/// </summary>
		private Entity.FormalizedStatementWorksDescription GetWorksDescription(
			Document.FormalizedStatement.FailDokumentSvAktIOpisRabot[] failDokumentSvAktIOpisRabot)
		{
			if (failDokumentSvAktIOpisRabot == null || !failDokumentSvAktIOpisRabot.Any())
			{
				return null;
			}
			var failDokumentSvAktIOpisRabotFirst = failDokumentSvAktIOpisRabot.First();
			var worksDescription = new Entity.FormalizedStatementWorksDescription
			{
				EndDate = failDokumentSvAktIOpisRabotFirst.KonRabot.GetDateFromString(),
				StartDate = failDokumentSvAktIOpisRabotFirst.NachRabot.GetDateFromString(),
				TotalAmountExcludingTaxes = failDokumentSvAktIOpisRabotFirst.SumBezNDSItSpecified ? failDokumentSvAktIOpisRabotFirst.SumBezNDSIt : (decimal?)null,
				TotalAmountIncludingTaxes = failDokumentSvAktIOpisRabotFirst.SumUchNDSIt,
				TotalTaxAmount = failDokumentSvAktIOpisRabotFirst.SumNDSItSpecified ? failDokumentSvAktIOpisRabotFirst.SumNDSIt : (decimal?)null
			};
			foreach (Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota work in failDokumentSvAktIOpisRabotFirst.Rabota ?? new Document.FormalizedStatement.FailDokumentSvAktIOpisRabotRabota[0])
			{
				worksDescription.Works.Add(GetWork(work));
			}
			return worksDescription;
		}

		/// <summary>
		/// Always returns a Signer, which is default-constructed when Podpisant is null. The
		/// matching sub-object is filled in place and the other one is set to null. When Item is
		/// neither shape, both sub-objects stay as the constructor left them.
		/// </summary>
		private static Entity.Signer GetSignerFromDocument(FailDokumentPodpisant signer)
		{
			var signerData = new Entity.Signer();
			if (signer == null)
			{
				return signerData;
			}
			if (signer.Item is Document.FormalizedStatement.FailDokumentPodpisantIP failDokumentPodpisantIp)
			{
				signerData.IndividualEntrepreneur.FirstName = failDokumentPodpisantIp.FIO.Imya;
				signerData.IndividualEntrepreneur.LastName = failDokumentPodpisantIp.FIO.Familiya;
				signerData.IndividualEntrepreneur.MiddleName = failDokumentPodpisantIp.FIO.Otchestvo;
				signerData.IndividualEntrepreneur.Inn = failDokumentPodpisantIp.INNFL;
				signerData.IndividualEntrepreneur.RegistrationRequisites = failDokumentPodpisantIp.SvGosRegIP;
				signerData.JuristicPerson = null;
			}
			else if (signer.Item is FailDokumentPodpisantUL failDokumentPodpisantUl)
			{
				signerData.JuristicPerson.FirstName = failDokumentPodpisantUl.FIO.Imya;
				signerData.JuristicPerson.LastName = failDokumentPodpisantUl.FIO.Familiya;
				signerData.JuristicPerson.MiddleName = failDokumentPodpisantUl.FIO.Otchestvo;
				signerData.JuristicPerson.Inn = failDokumentPodpisantUl.INNUL;
				signerData.JuristicPerson.JobTitle = failDokumentPodpisantUl.Dolzhn;
				signerData.IndividualEntrepreneur = null;
			}
			return signerData;
		}

		/// <summary>
		/// The operator is null when SvUchDokObor or SvOEDOtprSf is missing; otherwise its
		/// identifier, INN and name are copied directly.
		/// </summary>
		private Entity.EdxOperator GetOperator(Document.FormalizedStatement.FormalizedStatement document)
		{
			if (document == null || document.SvUchDokObor == null || document.SvUchDokObor.SvOEDOtprSf == null)
			{
				return null;
			}
			return new Entity.EdxOperator()
			{
				Identifier = document.SvUchDokObor.SvOEDOtprSf.IdEDOSf,
				Inn = document.SvUchDokObor.SvOEDOtprSf.INNUL,
				Name = document.SvUchDokObor.SvOEDOtprSf.NaimOrg
			};
		}

		/// <summary>
		/// Only the customer identifier is stored in the source structure, so the rebuilt customer
		/// carries nothing else.
		/// </summary>
		private Entity.FormalizedDocumentDocflowParticipantWithAgreement GetCustomerFromDocument(
			Document.FormalizedStatement.FormalizedStatement document)
		{
			if (document == null || document.SvUchDokObor == null)
			{
				return null;
			}

			return new Entity.FormalizedDocumentDocflowParticipantWithAgreement()
			{
				Identifier = document.SvUchDokObor.IdPok
			};
		}

		/// <summary>
		/// Returns null when Ispolnitel is missing. The identifier comes from SvUchDokObor.IdOtpr,
		/// which is dereferenced here without a check.
		/// </summary>
		private Entity.FormalizedDocumentDocflowParticipant GetVendorFromDocument(
			Document.FormalizedStatement.FormalizedStatement document)
		{
			if (document == null || document.Dokument == null || document.Dokument.SvAktI == null ||
			    document.Dokument.SvAktI.Ispolnitel == null)
			{
				return null;
			}

			var vendor = new Entity.FormalizedDocumentDocflowParticipant
			{
				Identifier = document.SvUchDokObor.IdOtpr,
				AddressData = ConvertAdressToAdressData(document.Dokument.SvAktI.Ispolnitel.Adres)
			};

			if (document.Dokument.SvAktI.Ispolnitel.IdSv != null)
			{
				FillVendorDataFromGetFromIdSv(document, vendor);
			}

			KontaktTip kontakt = document.Dokument.SvAktI.Ispolnitel.Kontakt;
			if (kontakt != null)
			{
				// Contact data is kept only when the fax or the phone is non-null, and the values
				// are written into the ContactData object the vendor already holds. In every other
				// case ContactData is set to null.
				if (kontakt.Faks != null || kontakt.Tlf != null)
				{
					vendor.ContactData.Fax = kontakt.Faks;
					vendor.ContactData.TelephoneNumber = kontakt.Tlf;
				}
				else
				{
					vendor.ContactData = null;
				}
			}
			else
			{
				vendor.ContactData = null;
			}

			vendor.ClassificatorCode = document.Dokument.SvAktI.Ispolnitel.OKPO;
			vendor.BankingData = GetBankingDataFromBankRekv(document.Dokument.SvAktI.Ispolnitel.BankRekv);
			return vendor;
		}

		/// <summary>
		/// A BankingData object is returned whenever BankRekv exists, even without SvBank; the
		/// account number is always copied, and the BIK and bank name only when SvBank is present.
		/// </summary>
		private Entity.BankingData GetBankingDataFromBankRekv(UchastnikTipBankRekv bankRekv)
		{
			if (bankRekv == null)
			{
				return null;
			}

			var bankData = new Entity.BankingData();

			if (bankRekv.SvBank != null)
			{
				bankData.BankingIdentificator = bankRekv.SvBank.BIK;
				bankData.BankName = bankRekv.SvBank.NaimBank;
			}
			bankData.AccountNumber = bankRekv.NomerScheta;

			return bankData;
		}
		
		/// <summary>
		/// Returns null when the document has no additional information; otherwise copies the file
		/// identifier and text as they are.
		/// </summary>
		private static FailDokumentSvAktIInfPol GetInfPol(Client.Api.COM.IComFormalizedStatementDocument document)
		{
			if (document.AdditionalInformation == null)
			{
				return null;
			}
			var informPol = new FailDokumentSvAktIInfPol()
			{
				IdFailInfPol = document.AdditionalInformation.FileIdentifier,
				TekstInf = document.AdditionalInformation.Text
			};
			return informPol;
		}
				
		/// <summary>
		/// Reads Dokument.SvAktI without null checks, relying on the reverse Convert having already
		/// rejected documents that lack them.
		/// </summary>
		private static Entity.AdditionalInformation GetAdditionalData(Document.FormalizedStatement.FormalizedStatement document)
		{
			if (document.Dokument.SvAktI.InfPol == null)
			{
				return null;
			}
			return new Entity.AdditionalInformation()
			{
				FileIdentifier = document.Dokument.SvAktI.InfPol.IdFailInfPol,
				Text = document.Dokument.SvAktI.InfPol.TekstInf
			};
		}
	}
}
