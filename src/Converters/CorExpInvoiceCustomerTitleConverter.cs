/*
 * Maps a customer title document for a corrected invoice in both directions, to and from the
 * generated Fajl XML object model. The public Convert(document) builds a Fajl tree. Convert(Fajl)
 * creates an empty document and hands it to the fill overload, which copies only the Fajl sections
 * that are present. Every helper is an overloaded Convert or ConvertFunction, chosen by parameter
 * type, with one overload for each direction, so a new field must be added on both sides. Enum and
 * code values outside the supported set throw InvalidOperationException in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.Document.DocumentByFormat1115128;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115128;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
	public class CorExpInvoiceCustomerTitleConverter
	{
		/// <summary>
		/// Builds the XML model from the domain document. Sender, Recipient, Operator,
		/// SourceFileIdentity, InvoiceSignatures, Signers and ContentOfEconomicLife4 are all
		/// dereferenced without checks, so each must be set beforehand.
		/// </summary>
		public static Fajl Convert(CorExpInvoiceCustomerTitleDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException(nameof(document));
			}
			// Each DateTime is split into separate date and time strings, and the fill overload
			// joins them back with a single space before parsing. KND is always written as
			// Item1115128, whatever the document holds.
			return new Fajl()
			{
				VersProg = document.ProgramVersion,
				IdFajl = document.FileIdentifier,
				VersForm = document.FormVersion,
				SvUchDokObor = new FajlSvUchDokObor()
				{
					IdOtpr = document.Sender.Identifier,
					IdPol = document.Recipient.Identifier,
					SvOJeDOtpr = new FajlSvUchDokOborSvOJeDOtpr()
					{
						INNJuL = document.Operator.Inn,
						NaimOrg = document.Operator.Name,
						IdJeDO = document.Operator.Identifier
					}
				},
				InfPok = new FajlInfPok()
				{
					VremInfPok = ConverterUtils.GetShortTimeString(document.DocumentDateTime),
					DataInfPok = ConverterUtils.GetShortDateString(document.DocumentDateTime),
					KND = FajlInfPokKND.Item1115128,
					IdInfProd = new FajlInfPokIdInfProd()
					{
						VremFajlInfPr = ConverterUtils.GetShortTimeString(document.SourceFileIdentity.DateTimeFileInfPr),
						DataFajlInfPr = ConverterUtils.GetShortDateString(document.SourceFileIdentity.DateTimeFileInfPr),
						IdFajlInfPr = document.SourceFileIdentity.IdFile,
						JeP = document.InvoiceSignatures.Select(x => Encoding.UTF8.GetString(x)).ToArray()
					},
					NaimJekonSubSost = document.EconomicSubjectName,
					OsnDoverOrgSost = document.WarrantDocument,
					Podpisant = Convert(document.Signers),
					SodFHZh4 = Convert(document, document.ContentOfEconomicLife4),
				}
			};
		}

		/// <summary>
		/// Creates a fresh document and fills it in place, so the result holds only what the file
		/// supplies plus the document's own defaults.
		/// </summary>
		public static CorExpInvoiceCustomerTitleDocument Convert(Fajl file)
		{
			var d = new CorExpInvoiceCustomerTitleDocument();
			Convert(d, file);
			return d;
		}

		/// <summary>
		/// Fills an existing document, so sections absent from the file leave the document's
		/// current values untouched. Sender and Recipient are written into the objects already on
		/// the document rather than replaced, so those objects must exist.
		/// </summary>
		public static void Convert(CorExpInvoiceCustomerTitleDocument document, Fajl file)
		{
			if (file == null)
			{
				throw new ArgumentNullException(nameof(file));
			}

			document.ProgramVersion = file.VersProg;
			document.FileIdentifier = file.IdFajl;
			document.FormVersion = file.VersForm;

			if (file.SvUchDokObor != null)
			{
				document.Sender.Identifier = file.SvUchDokObor.IdOtpr;
				document.Recipient.Identifier = file.SvUchDokObor.IdPol;
				if (file.SvUchDokObor.SvOJeDOtpr != null)
				{
					document.Operator = new EdxOperator()
					{
						Identifier = file.SvUchDokObor.SvOJeDOtpr.IdJeDO,
						Inn = file.SvUchDokObor.SvOJeDOtpr.INNJuL,
						Name = file.SvUchDokObor.SvOJeDOtpr.NaimOrg
					};
				}
			}

			if (file.InfPok != null)
			{
				document.Signers = Convert(file.InfPok.Podpisant);
				document.EconomicSubjectName = file.InfPok.NaimJekonSubSost;
				document.WarrantDocument = file.InfPok.OsnDoverOrgSost;
				// Rebuilds DocumentDateTime from the date and time parts. For example,
				// "01.02.2020" and "10.30.00" become "01.02.2020 10.30.00", which ConverterUtils
				// then parses.
				document.DocumentDateTime = ConverterUtils.GetDateAndTimeFromString(file.InfPok.DataInfPok + " " + file.InfPok.VremInfPok);
				if (file.InfPok.IdInfProd != null)
				{
					document.SourceFileIdentity = new IdentFileOfExchange()
					{
						IdFile = file.InfPok.IdInfProd.IdFajlInfPr,
						DateTimeFileInfPr = ConverterUtils.GetDateAndTimeFromString(file.InfPok.IdInfProd.DataFajlInfPr + " " + file.InfPok.IdInfProd.VremFajlInfPr)
					};
					// Select without ToArray leaves this as a deferred query over JeP, so the
					// bytes are re-encoded each time the sequence is enumerated.
					document.InvoiceSignatures = file.InfPok.IdInfProd.JeP.Select(x => Encoding.UTF8.GetBytes(x));
				}
				if (file.InfPok.SodFHZh4 != null)
				{
					// FunctionType is read from the content section here, while on the outgoing
					// side it is written from the document into that same section.
					document.FunctionType = ConvertFunction(file.InfPok.SodFHZh4.FunkcijaPr);
					document.ContentOfEconomicLife4 = Convert(file.InfPok.SodFHZh4);
				}
			}
		}

		/// <summary>
		/// Eager ToArray, so any unsupported status or authority value throws during conversion
		/// rather than later.
		/// </summary>
		private static FajlInfPokPodpisant[] Convert(IEnumerable<SignerWithRights> signers) =>
			signers.Select(a => new FajlInfPokPodpisant()
			{
				OblPoln = Convert(a.AreaOfAuthority),
				OsnPoln = a.ReasonTheAuthority,
				OsnPolnOrg = a.ReasonTheAuthorityOfOrganization,
				Status = Convert(a.SignerPersonStatus),
				Item = Convert(a)
			}).ToArray();

		/// <summary>
		/// Chooses the XML signer element. The individual entrepreneur is checked first, so when
		/// both signer kinds have data the juristic person is ignored. When neither has data, an
		/// exception is thrown.
		/// </summary>
		private static object Convert(SignerWithRights signer)
		{
			if (!signer.IndividualEntrepreneur.ArePublicPropertiesEmpty())
			{
				return new SvIPTip()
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
			if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
			{
				return new FajlInfPokPodpisantJuL()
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
		/// Only one authority area is supported, mapped to Item3. Any other value throws, and the
		/// reverse overload below mirrors this.
		/// </summary>
		private static FajlInfPokPodpisantOblPoln Convert(AreaOfAuthorityType areaOfAuthority)
		{
			if (areaOfAuthority == AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened)
			{
				return FajlInfPokPodpisantOblPoln.Item3;
			}
			throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
		}

		private static AreaOfAuthorityType Convert(FajlInfPokPodpisantOblPoln areaOfAuthority)
		{
			if (areaOfAuthority == FajlInfPokPodpisantOblPoln.Item3)
			{
				return AreaOfAuthorityType.PersonResponsibleForProcessingTheTventsOfWhatHappened;
			}
			throw new InvalidOperationException("Neizvestnyj tip areaOfAuthority : " + areaOfAuthority);
		}

		/// <summary>
		/// The untyped Item is offered to both fill helpers, and the one whose type does not match
		/// returns null. Each signer therefore ends up with exactly one of the two signer kinds
		/// set.
		/// </summary>
		private static List<SignerWithRights> Convert(IEnumerable<FajlInfPokPodpisant> signers) =>
			signers.Select(a => new SignerWithRights()
			{
				SignerPersonStatus = Convert(a.Status),
				AreaOfAuthority = Convert(a.OblPoln),
				ReasonTheAuthority = a.OsnPoln,
				ReasonTheAuthorityOfOrganization = a.OsnPolnOrg,
				IndividualEntrepreneur = FillIndividualEntrepreneur(a.Item),
				JuristicPerson = FillJuristicPerson(a.Item)
			}).ToList();

		/// <summary>
		/// One-to-one mapping of Item1–Item4 to the four statuses. The next overload is its exact
		/// inverse, so the two must change together.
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
			}
			throw new InvalidOperationException($"Neizvestnyj tip signerPersonStatus: {signerPersonStatus}");
		}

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
			}
			throw new InvalidOperationException($"Neizvestnyj tip signerPersonStatus: {signerPersonStatus}");
		}

		/// <summary>
		/// Returns null when Item is not an entrepreneur element. FIO is dereferenced without a
		/// check, so a matching element must carry a name.
		/// </summary>
		private static IndividualEntrepreneurSigner FillIndividualEntrepreneur(object item)
		{
			var x = item as SvIPTip;
			if (x == null)
			{
				return null;
			}

			return new IndividualEntrepreneurSigner()
			{
				FirstName = x.FIO.Imja,
				Inn = x.INNFL,
				LastName = x.FIO.Familija,
				MiddleName = x.FIO.Otchestvo,
				OtherInformation = x.InyeSved,
				RegistrationRequisites = x.SvGosRegIP
			};
		}

		/// <summary>
		/// Same pattern as the entrepreneur helper, for the organisation signer element.
		/// </summary>
		private static JuristicPersonSigner FillJuristicPerson(object item)
		{
			var x = item as FajlInfPokPodpisantJuL;
			if (x == null)
			{
				return null;
			}
			return new JuristicPersonSigner()
			{
				Inn = x.INNJuL,
				OrganizationName = x.NaimOrg,
				OtherInformation = x.InyeSved,
				FirstName = x.FIO.Imja,
				LastName = x.FIO.Familija,
				MiddleName = x.FIO.Otchestvo,
				JobTitle = x.Dolzhn
			};
		}

		/// <summary>
		/// Builds the content section. InformationAboutAcceptance must be non-null, and a missing
		/// InformationField yields no information element.
		/// </summary>
		private static FajlInfPokSodFHZh4 Convert(CorExpInvoiceCustomerTitleDocument document, ContentOfEconomicLife4 obj) =>
			new FajlInfPokSodFHZh4()
			{
				FunkcijaPr = ConvertFunction(document.FunctionType),
				DataDokInfPr = ConverterUtils.GetShortDateString(obj.InvoiceDate),
				NomDokInfPr = obj.InvoiceNumber,
				NaimDokOprPr = obj.NameOfPrimaryDocument,
				SvSoglas = new FajlInfPokSodFHZh4SvSoglas()
				{
					SodOper = obj.InformationAboutAcceptance.ContentsOfOperation,
					DataSoglas = ConverterUtils.GetShortDateString(obj.InformationAboutAcceptance.Date)
				},
				InfPolFHZh4 = Convert(obj.InformationField)
			};

		private static FajlInfPokSodFHZh4InfPolFHZh4 Convert(InformationFieldOfEconoimic4 obj)
		{
			if (obj == null)
			{
				return null;
			}

			return new FajlInfPokSodFHZh4InfPolFHZh4()
			{
				IdFajlInfPol = obj.FileIdent,
				TekstInf = Convert(obj.TextInf)
			};
		}

		/// <summary>
		/// A null row list stays null on output, while the reading side turns null into an empty
		/// list. A round trip can therefore change null into empty.
		/// </summary>
		private static FajlInfPokSodFHZh4InfPolFHZh4TekstInf[] Convert(IEnumerable<AdditionalInformationRow> tekstInf) =>
			tekstInf?.Select(x => new FajlInfPokSodFHZh4InfPolFHZh4TekstInf()
			{
				Identif = x.Identif,
				Znachen = x.Znachen
			}).ToArray();


		/// <summary>
		/// Writes one of two fixed function codes. Any other enum value throws.
		/// </summary>
		private static string ConvertFunction(CorExpInvoiceDocumentFunctionType function)
		{
			switch (function)
			{
				case CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer:
					return "КСЧФДИС";
				case CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentCustomer:
					return "ДИС";
				default:
					throw new InvalidOperationException("Neizvestnaja funkcija: " + function);
			}
		}

		private static CorExpInvoiceDocumentFunctionType ConvertFunction(string function)
		{
			// The incoming code is upper-cased before matching, so letter case in the file does
			// not matter. A null code throws NullReferenceException rather than the
			// unknown-function error.
			switch (function.ToUpper())
			{
				case "КСЧФДИС":
					return CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer;
				case "ДИС":
					return CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentCustomer;
				default:
					throw new InvalidOperationException("Neizvestnaja funkcija: " + function);
			}
		}

		/// <summary>
		/// An unparsable or missing invoice date collapses to default(DateTime) through
		/// GetValueOrDefault, while the acceptance date stays nullable. SvSoglas must be present.
		/// </summary>
		private static ContentOfEconomicLife4 Convert(FajlInfPokSodFHZh4 obj) =>
			new ContentOfEconomicLife4()
			{
				InvoiceDate = ConverterUtils.GetDateFromString(obj.DataDokInfPr).GetValueOrDefault(),
				InvoiceNumber = obj.NomDokInfPr,
				NameOfPrimaryDocument = obj.NaimDokOprPr,
				InformationAboutAcceptance = new InformationAboutAcceptance()
				{
					ContentsOfOperation = obj.SvSoglas.SodOper,
					Date = ConverterUtils.GetDateFromString(obj.SvSoglas.DataSoglas)
				},
				InformationField = Convert(obj.InfPolFHZh4)
			};

		private static InformationFieldOfEconoimic4 Convert(FajlInfPokSodFHZh4InfPolFHZh4 obj)
		{
			if (obj == null)
			{
				return null;
			}
			return new InformationFieldOfEconoimic4()
			{
				FileIdent = obj.IdFajlInfPol,
				TextInf = Convert(obj.TekstInf)
			};
		}

		/// <summary>
		/// Always returns a list: null or empty input gives an empty list, never null.
		/// </summary>
		private static List<AdditionalInformationRow> Convert(FajlInfPokSodFHZh4InfPolFHZh4TekstInf[] tekstInf)
		{
			var result = new List<AdditionalInformationRow>();
			if (tekstInf != null && tekstInf.Any())
			{
				result = tekstInf.Select(a => new AdditionalInformationRow()
				{
					Identif = a.Identif,
					Znachen = a.Znachen
				}).ToList();
			}
			return result;
		}
	}
}
