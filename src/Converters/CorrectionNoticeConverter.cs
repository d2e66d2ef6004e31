/*
 * Maps a correction notice between its XML-bound form, with transliterated field names, and the
 * client entity CorrectionNoticeDocument, in both directions, and wraps a notice image as a named
 * XML file. Each direction fills the sender, recipient, signer and notice details through paired
 * private helpers, one overload per direction, so a field added on one side needs matching changes
 * in both overloads. Participant data is chosen by the runtime type of the XML item (legal entity
 * or individual entrepreneur) or, in reverse, by LegalForm.
 */
using System;
using Jalmevo.Client.Api.Document.CorrectionNotice;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Converters
{
	/// <summary>
	/// Конвертер между объектами Jalmevo.Client.Api.Entity.CorrectionNoticeDocument и Jalmevo.Client.Api.Document.CorrectionNotice
	/// </summary>
    internal class CorrectionNoticeConverter
    {
        /// <summary>
        /// The file name is the document identifier plus ".xml" and the text encoding is Windows
        /// code page 1251, so the written bytes must be read back with that same code page.
        /// </summary>
        public static FileData ConvertToFileData(CorrectionNoticeDocument document)
        {
            return new FileData
            {
                Image = document.Image,
                Name = document.DocumentFileIdentifier + ".xml",
                Encoding = System.Text.Encoding.GetEncoding(1251),
            };
        }

        /// <summary>
        /// Throws ArgumentException when either the notice or its Dokument element is null; a
        /// missing sender, recipient or signer element instead produces an empty object, never
        /// null.
        /// </summary>
        public static CorrectionNoticeDocument Convert(CorrectionNotice document)
        {
			if (document == null || document.Dokument == null)
				throw new ArgumentException("Невозможно получить данные УОУ");

			var dokument = document.Dokument;

			var result = new CorrectionNoticeDocument
			{
				Sender = GetParticipantSender(dokument.UchastEDO),
				Recipient = GetParticipantRecipient(dokument.OtprDok),
				DocumentFileIdentifier = document.IdFail,
				Signer = GetPodpisant(dokument.Podpisant),
				ProgramVersion = document.VersProg
			};

			// Without the notice-details element, Comment, ReceivedDocument and ReceivedFile keep
			// their defaults.
			if(dokument.SvUvedUtoch != null)
			{
				result.Comment = dokument.SvUvedUtoch.TekstUvedUtoch;
				// Данные полученного документа являются опциональными 
				if (dokument.SvUvedUtoch.DanPoluchDok != null)
				{
                    result.ReceivedDocument = GetReceivedDocumentData(dokument.SvUvedUtoch.DanPoluchDok);
				}
				result.ReceivedFile = GetReceivedFileData(dokument.SvUvedUtoch.SvedPolFail);
				// The receive date and time arrive as two separate strings and are merged into one
				// value here, after ReceivedFile has been created on the line above.
				result.ReceivedFile.ReceivedDateTime = ConverterUtils.GetDateFromString(dokument.SvUvedUtoch.DataPol, dokument.SvUvedUtoch.VremyaPol);
			}
			return result;
		}

		private static SimpleSigner GetPodpisant(FailDokumentPodpisant obj)
		{
			// An empty signer is returned for a missing element, so later calls on Signer need no
			// null check.
			var signer = new SimpleSigner();
			if(obj != null)
			{
				signer.JobTitle = obj.Doljnost;
				signer.LastName = obj.FIO.Familiya;
				signer.FirstName = obj.FIO.Imya;
				signer.MiddleName = obj.FIO.Otchestvo;
			}
			return signer;
		}

		private static void FillParticipientItemFields(object SourceObj, IParticipant DestinationObj)
		{
			// Matches the exact runtime type only, so a subclass or any other item type leaves the
			// destination untouched, including LegalForm.
			if (SourceObj.GetType() == typeof(SvUchastEDOuL))
			{
				var svUchastEDOuL = (SvUchastEDOuL)SourceObj;

				DestinationObj.LegalForm = LegalFormType.Ul;
				// The name is filled only when the destination already holds a Name object; this
				// method never creates one.
				if (DestinationObj.Name != null)
				{
					DestinationObj.Name.Organization = svUchastEDOuL.NaimOrg;
				}
				DestinationObj.Inn = svUchastEDOuL.INNuL;
				DestinationObj.Kpp = svUchastEDOuL.KPP;
			}
			else if (SourceObj.GetType() == typeof(SvUchastEDOIP))
			{
				var svUchastEDOIP = (SvUchastEDOIP)SourceObj;

				DestinationObj.LegalForm = LegalFormType.Ip;
				if (DestinationObj.Name != null)
				{
					DestinationObj.Name.Person = new PersonName
					{
						FirstName = svUchastEDOIP.FIO.Imya,
						LastName = svUchastEDOIP.FIO.Familiya,
						MiddleName = svUchastEDOIP.FIO.Otchestvo
					};
				}
				// An individual entrepreneur has no KPP, so Kpp keeps whatever value the
				// destination already had.
				DestinationObj.Inn = svUchastEDOIP.INNFL;
			}
		}

        private static ParticipantWithAgreement GetParticipantRecipient(SvUchastEDO recipientInfo)
        {
			var participant = new ParticipantWithAgreement();

			if(recipientInfo != null)
			{
				participant.Identifier = recipientInfo.IdUchastEDO;
                FillParticipientItemFields(recipientInfo.Item, participant);
			}
			return participant;
        }

        private static Participant GetParticipantSender(SvUchastEDO senderInfo)
        {
			var participant = new Participant();

			if(senderInfo != null)
			{
				participant.Identifier = senderInfo.IdUchastEDO;
				FillParticipientItemFields(senderInfo.Item, participant);
			}
			return participant;
        }

		// Обратный маппинг
		public static CorrectionNotice Convert(CorrectionNoticeDocument document)
        {
			if (document == null)
				throw new ArgumentException("Невозможно получить данные УОУ");

			// KND and, further down, VersForm are fixed constants, so every notice built here
			// carries the same form code and format version.
			var dokument = new FailDokument { KND = FailDokumentKND.Item1115113 };

			dokument.SvUvedUtoch = new FailDokumentSvUvedUtoch { TekstUvedUtoch = document.Comment };

			// The received-document block is optional in the output and is dropped when it is null
			// or reports IsEmpty.
			if(document.ReceivedDocument != null && !document.ReceivedDocument.IsEmpty)
			{
				dokument.SvUvedUtoch.DanPoluchDok = GetReceivedDocumentData(document.ReceivedDocument);
			}
			
			// ReceivedFile is required here; its single date-time value is split back into
			// separate date and time strings.
			dokument.SvUvedUtoch.SvedPolFail = GetReceivedFileData(document.ReceivedFile);
			dokument.SvUvedUtoch.DataPol = ConverterUtils.GetShortDateString(document.ReceivedFile.ReceivedDateTime);
			dokument.SvUvedUtoch.VremyaPol = ConverterUtils.GetShortTimeString(document.ReceivedFile.ReceivedDateTime);
			
			// Sender, recipient and signer elements are written only when at least one of their
			// public properties is set, so an all-empty participant is omitted from the XML.
			if(!document.Sender.ArePublicPropertiesEmpty())
			{
				dokument.UchastEDO = new SvUchastEDO
				{
					IdUchastEDO = document.Sender.Identifier,
					Item = GetParticipantItem(document.Sender)
				};
			}
			if(!document.Recipient.ArePublicPropertiesEmpty())
			{
				dokument.OtprDok = new SvUchastEDO
				{
					IdUchastEDO = document.Recipient.Identifier,
					Item = GetParticipantItem(document.Recipient)
				};
			}
			if(!document.Signer.ArePublicPropertiesEmpty())
			{
				dokument.Podpisant = new FailDokumentPodpisant
				{
					Doljnost = document.Signer.JobTitle,
					FIO = new FIOTip
					{
						Familiya = document.Signer.LastName,
						Imya = document.Signer.FirstName,
						Otchestvo = document.Signer.MiddleName
					}
				};
			}

			return new CorrectionNotice
			{
				IdFail = string.IsNullOrEmpty(document.DocumentFileIdentifier) ? GetFileId(document.Recipient.Identifier, document.Sender.Identifier) : document.DocumentFileIdentifier,
				VersForm = FailVersForm.Item102,
				Dokument = dokument,
				VersProg = GetProgramVersion(document)
			};
        }

        private static string GetFileId(string recipientId, string senderId)
        {
			var processId = Guid.NewGuid().ToString("D").ToUpper();

			// Produces "DP_UVUTOCH_{recipient}_{sender}_{yyyyMMdd}_{GUID}", with the date taken
			// from the local clock and the GUID in upper-case hyphenated form, for example a
			// 36-character value such as "0F8FAD5B-D9CB-469F-A165-70867728950E" at the end.
			return String.Format("DP_UVUTOCH_{0}_{1}_{2}_{3}", recipientId, senderId, DateTime.Now.ToString("yyyyMMdd"), processId);
		}

        private static FailDokumentSvUvedUtochSvedPolFail GetReceivedFileData(ReceivedFileInfo receivedFile)
        {
			var result = new FailDokumentSvUvedUtochSvedPolFail();

			result.ImyaPostFaila = receivedFile.ReceivedFileName;
			if (receivedFile.ReceivedFileSignature != null)
			{
				// The signature bytes are stored as Base64 text; a null signature leaves the XML
				// attribute null.
				result.ECPPolFail = System.Convert.ToBase64String(receivedFile.ReceivedFileSignature);
			}
			return result;
        }

        private static ReceivedFileInfo GetReceivedFileData(FailDokumentSvUvedUtochSvedPolFail receivedFile)
        {
			var result = new ReceivedFileInfo();

			result.ReceivedFileName = receivedFile.ImyaPostFaila;
			if (receivedFile.ECPPolFail != null)
			{
				// Reverses the Base64 encoding; text that is not valid Base64 makes
				// Convert.FromBase64String throw FormatException.
				result.ReceivedFileSignature = System.Convert.FromBase64String(receivedFile.ECPPolFail);
			}
			return result;
        }

        private static FailDokumentSvUvedUtochDanPoluchDok GetReceivedDocumentData(ReceivedDocumentInfo document)
        {
            // Each of the four invoice kinds is written as a number and a date pair, with dates
            // formatted through ConverterUtils.
            return new FailDokumentSvUvedUtochDanPoluchDok
            {
                NomSF = document.InvoiceNumber,
                DataSF = ConverterUtils.GetShortDateString(document.InvoiceDate),
                NomKSF = document.CorrectiveInvoiceNumber,
                DataKSF = ConverterUtils.GetShortDateString(document.CorrectiveInvoiceDate),
                NomIsprSF = document.InvoiceCorrectionNumber,
                DataIsprSF = ConverterUtils.GetShortDateString(document.InvoiceCorrectionDate),
                NomIsprKSF = document.CorrectiveInvoiceCorrectionNumber,
                DataIsprKSF = ConverterUtils.GetShortDateString(document.CorrectiveInvoiceCorrectionDate),
                NaimDok = document.ReceivedDocumentName
            };
        }

        private static ReceivedDocumentInfo GetReceivedDocumentData(FailDokumentSvUvedUtochDanPoluchDok document)
        {
            // Mirrors the writer above field for field, parsing each date string back through
            // ConverterUtils.
            return new ReceivedDocumentInfo
            {
                InvoiceNumber = document.NomSF,
                InvoiceDate = ConverterUtils.GetDateFromString(document.DataSF),
                CorrectiveInvoiceNumber = document.NomKSF,
                CorrectiveInvoiceDate = ConverterUtils.GetDateFromString(document.DataKSF),
                InvoiceCorrectionNumber = document.NomIsprSF,
                InvoiceCorrectionDate = ConverterUtils.GetDateFromString(document.DataIsprSF),
                CorrectiveInvoiceCorrectionNumber = document.NomIsprKSF,
                CorrectiveInvoiceCorrectionDate = ConverterUtils.GetDateFromString(document.DataIsprKSF),
                ReceivedDocumentName = document.NaimDok
            };
        }

		private static Object GetParticipantItem(IParticipant participant)
		{
			// Only Ul yields a legal-entity item; every other LegalForm value is written as an
			// individual entrepreneur, which needs Name.Person to be set.
			if (participant.LegalForm == LegalFormType.Ul)
			{
				return new SvUchastEDOuL
				{
					INNuL = participant.Inn,
					KPP = participant.Kpp,
					NaimOrg = participant.Name.Organization,
				};
			}
			else
			{
				return new SvUchastEDOIP
				{
					FIO = new FIOTip
					{
						Imya = participant.Name.Person.FirstName,
						Familiya = participant.Name.Person.LastName,
						Otchestvo = participant.Name.Person.MiddleName
					},
					INNFL = participant.Inn
				};
			}
		}
        
		private static string GetProgramVersion(CorrectionNoticeDocument document)
		{
			// An empty or whitespace-only version falls back to the SDK product version, so
			// VersProg is filled from the SDK whenever the entity has none.
			if (!String.IsNullOrWhiteSpace(document.ProgramVersion))
			{
				return document.ProgramVersion;
			}

			return JalmevoSdkProduct.GetProductVerstionForSdk();
		}
	}
}
