/*
 * Turns a container document (its main image bytes, its card metadata and an optional data image)
 * into the client API's typed document objects. Most converters parse the main image into a
 * specific document class. They then overlay the external and internal identifiers and the
 * description's comment and title from the card, and copy any data image. The nonformalized
 * converter instead builds its document from card fields alone. Some converters also set a resign
 * flag from the card's type definition, or copy sender and recipient details from abonent
 * participants on the card. ConvertServiceDocument dispatches on the transaction code to the
 * service document parsers; every method is static and keeps no shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.Entity;
using ParticipantWithAgreement = Jalmevo.Client.Api.Entity.ParticipantWithAgreement;
using Container = Jalmevo.TTC.Container.Entities;
using Jalmevo.Client.Api.Utils;
using ErrorMessage = Jalmevo.Client.Api.Entity.ErrorMessage;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Converters
{
    // ReSharper disable once InconsistentNaming
    internal static class ConverterFromIContainerDocument
    {
        /// <summary>
        /// Parses the main image bytes with the given function type, then overwrites identifiers,
        /// comment and subject from the card. InternalIdentifier becomes the InternalId's string
        /// form, or null when it has no value.
        /// </summary>
        internal static IDocument ConvertToCorExpInvoice(IContainerDocument document, CorExpInvoiceDocumentFunctionType functionType)
        {
            CorExpInvoiceDocument target = CorExpInvoiceDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            // Falling back to a new Description lets the two reads below run without a null check
            // when the card has no description.
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;

            // The resign flag is copied only for these four definition type names; for any other
            // type, ResignRequired keeps whatever the XML import left.
            if (document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.Ukco644 ||
                document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.Ukco628 ||
                document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.UkcoRev245 ||
                document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.UkcoRev239)
            {
                // The cast requires the card to be a Container.Definition, otherwise
                // InvalidCastException is thrown. The flag is copied only when
                // ResignRequiredSpecified says the value was actually present, so an absent value
                // does not overwrite the imported one.
                if (((Container.Definition) document.Card).Type.ResignRequiredSpecified)
                {
                    target.ResignRequired = document.Card.IsResignRequired();
                }
            }

            // DataImage stays unset when the container has no data image.
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Same flow as ConvertToCorExpInvoice but with the non-corrective invoice parser, and a
        /// different set of four type names enables the resign flag.
        /// </summary>
        internal static IDocument ConvertToExpInvoice(IContainerDocument document, ExpInvoiceDocumentFunctionType functionType)
        {
            ExpInvoiceDocument target = ExpInvoiceDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;

            if (document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.Ucd430 ||
             document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.UcdRev220  ||
                document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.UcdRev216 ||
                document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.Ucd647)
            {
                if (((Container.Definition) document.Card).Type.ResignRequiredSpecified)
                {
                    target.ResignRequired = document.Card.IsResignRequired();
                }
            }

            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Same flow again, but only two type names (Ucd430 and UcdRev220) enable copying the
        /// resign flag; the other type names accepted by ConvertToExpInvoice leave it as imported.
        /// </summary>
        internal static IDocument ConvertToUniversalInvoice(IContainerDocument document, ExpInvoiceDocumentFunctionType functionType)
        {
            UniversalInvoiceDocument target = UniversalInvoiceDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.Ucd430 ||
                 document.Card.GetDocumentTypeName() == Container.DefinitionTypeName.UcdRev220)
            {
                if (((Container.Definition) document.Card).Type.ResignRequiredSpecified)
                {
                    target.ResignRequired = document.Card.IsResignRequired();
                }
            }

            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Customer title variant: identifiers, comment, subject and data image are copied, but no
        /// resign flag is taken from the card.
        /// </summary>
        internal static IDocument ConvertToExpInvoiceCustomerTitle(IContainerDocument document, ExpInvoiceDocumentFunctionType functionType)
        {
            ExpInvoiceCustomerTitleDocument target = ExpInvoiceCustomerTitleDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;

        
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Identical in shape to ConvertToExpInvoiceCustomerTitle, differing only in the parser
        /// class used for the main image.
        /// </summary>
        internal static IDocument ConvertToUniversalInvoiceCustomerTitle(IContainerDocument document, ExpInvoiceDocumentFunctionType functionType)
        {
            UniversalInvoiceCustomerTitleDocument target = UniversalInvoiceCustomerTitleDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }


        /// <summary>
        /// Corrective customer title variant; takes the corrective function type and, like the
        /// other title converters, never touches the resign flag.
        /// </summary>
        internal static IDocument ConvertToCorExpInvoiceCustomerTitle(IContainerDocument document, CorExpInvoiceDocumentFunctionType functionType)
        {
            CorExpInvoiceCustomerTitleDocument target = CorExpInvoiceCustomerTitleDocument.ImportFromXmlBytes(document.MainImage.Image, functionType);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;

            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;


            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Unlike the other converters, nothing is parsed from XML. The whole main image object
        /// becomes the Attachment, and every other field comes from the card and its description.
        /// Card.Sender and Card.Receiver must be non-null, since their Item is read directly.
        /// </summary>
        internal static IDocument ConvertToNonformalized(IContainerDocument document)
        {
            // An empty Description is used when the card has none, so Comment, Date, Title and
            // AdditionalData are read from it instead of throwing.
            Container.Description d = document.Card.Description ?? new Container.Description();
            // Sender and Recipient use an 'as' cast, so a participant Item of any other type
            // arrives at ConvertParticipant as null and yields an empty participant.
            // InternalId?.ToString() gives null for a missing id, matching the HasValue checks
            // elsewhere.
            NonformalizedDocument target = new NonformalizedDocument
            {
                Type = document.Card.GetActualDocumentTypeName().ConvertStringToDocumentType(),
                Attachment = new FileData(document.MainImage),
                Comment = d.Comment,
                Date = d.Date.GetDateFromString(),
                ExternalIdentifier = document.ExternalIdentifier,
                InternalIdentifier = document.InternalId?.ToString(),
                Subject = d.Title,
                Sender =
                    ConvertParticipant(document.Card.Sender.Item as Container.ParticipantAbonent),
                Recipient =
                    ConvertParticipant(document.Card.Receiver.Item as Container.ParticipantAbonent),
                AdditionalParameter = d.AdditionalData
            };
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            // AdditionalParameter already holds the full list; the two lookups below only lift
            // known entries into typed properties.
            if (d.AdditionalData != null)
            {
                // FirstOrDefault takes the first parameter with this exact name. If that one has
                // an empty value, Number stays unset even when a later parameter of the same name
                // has a value.
                Container.DescriptionAdditionalParameter parameter = d.AdditionalData.FirstOrDefault(
                    p => string.Equals(p.Name, "Номер"));
                if (parameter != null && !string.IsNullOrEmpty(parameter.Value))
                {
                    target.Number = parameter.Value;
                }
        
            
                // Same first-match rule for the "Сумма" parameter; its text goes through
                // ConvertStringToDecimal before landing in Sum.
                parameter = d.AdditionalData.FirstOrDefault(
                    p => string.Equals(p.Name, "Сумма"));
                if (parameter != null && !string.IsNullOrEmpty(parameter.Value))
                {
                    target.Sum = parameter.Value.ConvertStringToDecimal();
                }
            }

            // ResignRequired is only ever set to true here; when the card does not require
            // resigning the property keeps its default.
            if (document.Card.IsResignRequired())
            {
                target.ResignRequired = document.Card.IsResignRequired();
            }

            return target;
        }

        /// <summary>
        /// Maps a card abonent to an API participant: Inn, Kpp and Id copy straight over,
        /// ContractNumber becomes the agreement name and Name becomes the organization name. A null
        /// input yields an empty participant rather than null, so callers can always assign the
        /// result.
        /// </summary>
        private static ParticipantWithAgreement ConvertParticipant(Container.ParticipantAbonent participant)
        {
            if (participant == null)
            {
                return new ParticipantWithAgreement();
            }

            // The nested 'Name = { Organization = ... }' initializer sets a property on the Name
            // object the ParticipantWithAgreement constructor already made, without creating a new
            // one. It would throw if that object were null.
            return new ParticipantWithAgreement
            {
                Inn = participant.Inn,
                Kpp = participant.Kpp,
                Agreement = new Agreement
                {
                    Name = participant.ContractNumber
                },
                Identifier = participant.Id,
                Name =
                {
                    Organization = participant.Name
                }
            };
        }

        /// <summary>
        /// Parses the main image, then overlays participant data from the card. Sender gets only
        /// its Identifier, while Recipient gets identifier, agreement, Inn, Kpp and organization
        /// name. These assignments assume the imported document already holds non-null Sender,
        /// Recipient, Agreement and Name objects.
        /// </summary>
        internal static IDocument ConvertToFormalizedConsigment(IContainerDocument document)
        {
            FormalizedConsigmentDocument target = FormalizedConsigmentDocument.ImportFromXmlBytes(document.MainImage.Image);
            Container.ParticipantAbonent senderParticipant = document.Card.Sender.Item as Container.ParticipantAbonent;
            if (senderParticipant != null)
            {
                target.Sender.Identifier = senderParticipant.Id;
            }

            Container.ParticipantAbonent recipientParticipant = document.Card.Receiver.Item as Container.ParticipantAbonent;
            if (recipientParticipant != null)
            {
                // These assignments overwrite imported values unconditionally, so a null Inn or
                // Kpp on the card clears the value that came from the XML.
                target.Recipient.Identifier = recipientParticipant.Id;
                target.Recipient.Agreement.Name = recipientParticipant.ContractNumber;
                target.Recipient.Inn = recipientParticipant.Inn;
                target.Recipient.Kpp = recipientParticipant.Kpp;
                target.Recipient.Name.Organization = recipientParticipant.Name;
                // Only a 12-character Inn with a non-empty name triggers splitting the name into
                // person parts. For example, a 10-character Inn keeps just the organization name.
                if (!string.IsNullOrEmpty(recipientParticipant.Inn) && recipientParticipant.Inn.Length == 12 && !string.IsNullOrEmpty(recipientParticipant.Name))
                {
                    // The dictionary indexer below throws KeyNotFoundException unless
                    // ExtractPartialNamesFromFullName returns all three keys.
                    Dictionary<PartialNames, string> tmp = NameUtils.ExtractPartialNamesFromFullName(recipientParticipant.Name);
                    target.Recipient.Name.Person.FirstName = tmp[PartialNames.FirstName];
                    target.Recipient.Name.Person.LastName = tmp[PartialNames.LastName];
                    target.Recipient.Name.Person.MiddleName = tmp[PartialNames.Patronymic];
                }
            }
            // Identifiers, comment, subject and data image are applied after the participant
            // overlay, in the same way as in the invoice converters.
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }
      
        /// <summary>
        /// Same participant overlay and field copying as ConvertToFormalizedConsigment, applied to
        /// the statement document parser.
        /// </summary>
        internal static IDocument ConvertToFormalizedStatement(IContainerDocument document)
        {
            FormalizedStatementDocument target = FormalizedStatementDocument.ImportFromXmlBytes(document.MainImage.Image);
            Container.ParticipantAbonent senderParticipant = document.Card.Sender.Item as Container.ParticipantAbonent;
            if (senderParticipant != null)
            {
                target.Sender.Identifier = senderParticipant.Id;
            }

            Container.ParticipantAbonent recipientParticipant = document.Card.Receiver.Item as Container.ParticipantAbonent;
            if (recipientParticipant != null)
            {
                target.Recipient.Identifier = recipientParticipant.Id;
                target.Recipient.Agreement.Name = recipientParticipant.ContractNumber;
                target.Recipient.Inn = recipientParticipant.Inn;
                target.Recipient.Kpp = recipientParticipant.Kpp;
                target.Recipient.Name.Organization = recipientParticipant.Name;
                // Same 12-character Inn and non-empty name condition as the consignment converter,
                // for splitting the recipient's name into person parts.
                if (!string.IsNullOrEmpty(recipientParticipant.Inn)&& recipientParticipant.Inn.Length == 12 && !string.IsNullOrEmpty(recipientParticipant.Name))
                {
                    Dictionary<PartialNames, string> tmp = NameUtils.ExtractPartialNamesFromFullName(recipientParticipant.Name);
                    target.Recipient.Name.Person.FirstName = tmp[PartialNames.FirstName];
                    target.Recipient.Name.Person.LastName = tmp[PartialNames.LastName];
                    target.Recipient.Name.Person.MiddleName = tmp[PartialNames.Patronymic];
                }
            }
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Picks a service document parser from the transaction code. Both reject and correction
        /// codes produce a correction notice. Any other code returns null, so callers must handle a
        /// null result.
        /// </summary>
        internal static IServiceDocument ConvertServiceDocument(IContainerDocument document)
        {
            switch (document.TransactionCode)
            {
                case "MainDocumentReject":
                case "CorrectionNotice":
                    return ConvertToCorrectionNotice(document);
                case "ErrorMessage":
                    return ErrorMessage.ImportFromXmlBytes(document.MainImage.Image);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Parses the main image directly; no card data is overlaid onto service documents.
        /// </summary>
        private static IServiceDocument ConvertToCorrectionNotice(IContainerDocument document)
        {
            return CorrectionNoticeDocument.ImportFromXmlBytes(document.MainImage.Image);
        }

        /// <summary>
        /// Vendor trading variant: parse, then copy identifiers, comment, subject and data image,
        /// with no participant or resign handling.
        /// </summary>
        public static IDocument ConvertToFormalizedTradingVendor(IContainerDocument document)
        {
            FormalizedTradingDocument target = FormalizedTradingDocument.ImportFromXmlBytes(document.MainImage.Image);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Customer title counterpart of ConvertToFormalizedTradingVendor, differing only in the
        /// parser class.
        /// </summary>
        public static IDocument ConvertToFormalizedTradingCustomer(IContainerDocument document)
        {
            FormalizedTradingCustomerTitleDocument target = FormalizedTradingCustomerTitleDocument.ImportFromXmlBytes(document.MainImage.Image);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Follows the same parse-and-overlay pattern as the trading converters.
        /// </summary>
        public static IDocument ConvertToFormalizedWorkResultCustomer(IContainerDocument document)
        {
            FormalizedWorkResultCustomerTitleDocument target
                = FormalizedWorkResultCustomerTitleDocument.ImportFromXmlBytes(document.MainImage.Image);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Unlike the invoice converters, the resign flag is copied at the end for every card, with
        /// no type name filter and no ResignRequiredSpecified check.
        /// </summary>
        public static IDocument ConvertToFormalizedWorkResultVendor(IContainerDocument document)
        {
            FormalizedWorkResultDocument target = FormalizedWorkResultDocument.ImportFromXmlBytes(document.MainImage.Image);
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }
            // The cast requires the card to be a Container.Definition. The raw ResignRequired
            // value always overwrites whatever the import produced.
            target.ResignRequired = ((Container.Definition) document.Card).Type.ResignRequired;
            return target;
        }

        /// <summary>
        /// Only the parsed main image and the data image are used. Identifiers, comment and subject
        /// from the card are not applied here.
        /// </summary>
        public static IDocument ConvertToCancellationOffer(IContainerDocument document)
        {
            CancellationOfferDocument target = CancellationOfferDocument.ImportFromXmlBytes(document.MainImage.Image);
            if (document.DataImage != null)
            {
                target.DataImage = new FileData(document.DataImage);
            }

            return target;
        }

        /// <summary>
        /// Decodes the main image into a string and imports it into the document class chosen by
        /// the card's type name. Afterwards identifiers, comment and subject are overlaid; the data
        /// image is not copied by this converter.
        /// </summary>
        public static IDocument ConvertToEdi(IContainerDocument document)
        {
            // DocumentSerializer.DefaultEncoding decides how the bytes become text, so the main
            // image must be in that encoding for the XML import to read it.
            var xml = Jalmevo.Client.Api.Document.DocumentSerializer.DefaultEncoding.GetString(document.MainImage.Image);
            IDocument target;
            switch (document.Card.GetDocumentTypeName())
            {
                case Container.DefinitionTypeName.Pricat:
                    var pricat = new PricatDocument();
                    pricat.ImportFromXmlString(xml);
                    target = pricat;
                    break;
                case Container.DefinitionTypeName.Orders:
                    var orders = new OrdersDocument();
                    orders.ImportFromXmlString(xml);
                    target = orders;
                    break;
                case Container.DefinitionTypeName.Ordrsp:
                    var ordrsp = new OrdrspDocument();
                    ordrsp.ImportFromXmlString(xml);
                    target = ordrsp;
                    break;
                // Any type name other than Pricat, Orders and Ordrsp, including unrelated ones,
                // falls through to a Desadv import.
                default:
                    var desadv = new DesadvDocument();
                    desadv.ImportFromXmlString(xml);
                    target = desadv;
                    break;
            }
            target.ExternalIdentifier = document.ExternalIdentifier;
            target.InternalIdentifier = document.InternalId.HasValue ? document.InternalId.ToString() : null;
            Container.Description description = document.Card.Description ?? new Container.Description();
            target.Comment = description.Comment;
            target.Subject = description.Title;
            return target;
        }
    }
}
