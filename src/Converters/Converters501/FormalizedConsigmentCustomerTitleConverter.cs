/*
 * Handles the 5.01 customer title of ТОРГ-12 in two static steps with no state kept between calls.
 * Convert requires the parsed title and its Dokument part, then copies the participant
 * identifiers, the file identifier and whichever signer variant Item holds into a
 * FormalizedConsigmentCustomerTitleDocument. ConvertToAdditionalParameters takes an entity of that
 * same type and flattens the cargo acceptance, receipt and warrant details into a list of named
 * AdditionalParameter entries.
 */
using System.Collections.Generic;
using RalleTro.TTC.DocFlow.BE.DocumentAction;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters.Converters501
{
	/// <summary>
	/// Конвертер титула покупателя в формате 5.01 в сущность библиотеки.
	/// </summary>
	internal class FormalizedConsigmentCustomerTitleConverter
	{
		/// <summary>
		/// Преобразовать титул покупателя в дополнительные данные.
		/// </summary>
		/// <param name="document">Документ.</param>
		/// <returns>Дополнительные данные.</returns>
		public static IEnumerable<AdditionalParameter> ConvertToAdditionalParameters(FormalizedConsigmentCustomerTitleDocument document)
		{
			// Each value is passed to AddIfNotNull under a fixed Russian key, and the list follows
			// the order of the calls below.
			var result = new List<AdditionalParameter>();

			// First come the surname, first name, patronymic and position of the person who
			// accepted the cargo, then the same four for the person who received it.
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПринялФамилия", document.CargoAcceptedBy.FullName.LastName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПринялИмя", document.CargoAcceptedBy.FullName.FirstName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПринялОтчество", document.CargoAcceptedBy.FullName.MiddleName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПринялДолжность", document.CargoAcceptedBy.Position);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПолучилФамилия", document.CargoReceivedBy.FullName.LastName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПолучилИмя", document.CargoReceivedBy.FullName.FirstName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПолучилОтчество", document.CargoReceivedBy.FullName.MiddleName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ГрузПолучилДолжность", document.CargoReceivedBy.Position);
			// Dates are passed as short date strings from ConverterUtils, not as date values.
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДатаПолученияГруза", ConverterUtils.GetShortDateString(document.Date));

			// Warrant details follow: number and date, the issuing organization, then name parts,
			// position and extra information for the issuer and for the recipient.
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьНомер", document.Warrant.Number);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьДата", ConverterUtils.GetShortDateString(document.Warrant.Date));
			AdditionalDataConverterUtils.AddIfNotNull(result, "НаименованиеОрганизацииВыдавшейДоверенность", document.Warrant.Warrantor.Organization);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКемИмя", document.Warrant.Warrantor.FirstName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКемФамилия", document.Warrant.Warrantor.LastName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКемОтчество", document.Warrant.Warrantor.MiddleName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКемДолжность", document.Warrant.Warrantor.Position);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКемДополнительныеСведения", document.Warrant.Warrantor.Information);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКомуИмя", document.Warrant.WarrantRecipient.FirstName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКомуФамилия", document.Warrant.WarrantRecipient.LastName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКомуОтчество", document.Warrant.WarrantRecipient.MiddleName);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКомуДолжность", document.Warrant.WarrantRecipient.Position);
			AdditionalDataConverterUtils.AddIfNotNull(result, "ДоверенностьВыданаКомуДополнительныеСведения", document.Warrant.WarrantRecipient.Information);

			return result;
		}

		/// <summary>
		/// Конвертировать титул покупателя в сущность библиотеки.
		/// </summary>
		/// <param name="document">Титул покупателя.</param>
		/// <returns>Сущность библиотеки.</returns>
		public static FormalizedConsigmentCustomerTitleDocument Convert(Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01.FormalizedConsigmentCustomerTitle document)
		{
			// Missing input throws here, unlike the consignment converter, which returns null for
			// a null document.
			if (document == null || document.Dokument == null)
			{
				throw new System.ArgumentException("Невозможно получить данные о товарной накладной ТОРГ-12 (Титул покупателя)");
			}

			var result = new FormalizedConsigmentCustomerTitleDocument();

			// IdPok becomes the sender identifier and IdOtpr the recipient identifier; both keep
			// their initial values when SvUchDokObor is absent.
			if (document.SvUchDokObor != null)
			{
				result.Sender.Identifier = document.SvUchDokObor.IdPok;
				result.Recipient.Identifier = document.SvUchDokObor.IdOtpr;
			}

			result.DocumentFileIdentifier = document.IdFail;

			// Item is tested against both signer types; a match replaces that slot with a new
			// object and sets the other slot to null, so at most one is filled. When Podpisant is
			// missing or Item matches neither type, the signer keeps its initial state.
			if (document.Dokument.Podpisant != null)
			{
				// The entrepreneur variant carries INNFL and the state registration data
				// SvGosRegIP, and takes its name parts from FIO.
				var signerIP = document.Dokument.Podpisant.Item as Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01.FailDokumentPodpisantIP;
				if (signerIP != null)
				{
					result.Signer.JuristicPerson = null;
					result.Signer.IndividualEntrepreneur = new IndividualEntrepreneurSigner()
					{
						Inn = signerIP.INNFL,
						LastName = signerIP.FIO.Familiya,
						FirstName = signerIP.FIO.Imya,
						MiddleName = signerIP.FIO.Otchestvo,
						RegistrationRequisites = signerIP.SvGosRegIP
					};
				}

				// The organization variant carries INNUL and the position Doljn in place of
				// registration data.
				var signerUL = document.Dokument.Podpisant.Item as Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01.FailDokumentPodpisantuL;
				if (signerUL != null)
				{
					result.Signer.IndividualEntrepreneur = null;
					result.Signer.JuristicPerson = new JuristicPersonSigner()
					{
						Inn = signerUL.INNUL,
						LastName = signerUL.FIO.Familiya,
						FirstName = signerUL.FIO.Imya,
						MiddleName = signerUL.FIO.Otchestvo,
						JobTitle = signerUL.Doljn,
					};
				}
			}

			return result;
		}
	}
}
