/*
 * Converts client document objects into container documents. Each entry point first builds a Card
 * through CreateCardFromDocument, then appends type-specific description parameters such as
 * number, sum and dates, and attaches a main image made by a per-type converter. Every path that
 * changes AdditionalData copies the card's existing array before appending, so the DocumentType
 * entry always comes first. Customer-title, cancellation and EDI paths serialize their image to
 * bytes first. They then share CreateContainerDocument, which adds only the number parameter and
 * wraps the bytes as an XML file named from a file identifier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.FormalizedStatement;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Entities;
using Participant = Jalmevo.TTC.Container.Entities.Participant;
using TTC = Jalmevo.TTC;
using Entity = Jalmevo.Client.Api.Entity;
using Converters = Jalmevo.Client.Api.Converters;
using Converters502 = Jalmevo.Client.Api.Converters.Converters502;

// ReSharper disable once CheckNamespace
internal static class ConverterFromIDocument
{
    /// <summary>
    /// Name of the description parameter that carries the mapped document type;
    /// CreateCardFromDocument writes it once per card, and ConvertFromNonformalized relies on it
    /// being present to drop any caller parameter with the same name.
    /// </summary>
    private const string DocTypeConst = "DocumentType";

    /// <summary>
    /// Produces a container that holds only the card, with no main or data image; Recipient becomes
    /// the card receiver and Sender the card sender.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromNonFormalizedDocumentResign(
        IDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        return new TTC.Container.ContainerDocument
        {
            Card = card
        };
    }

    /// <summary>
    /// Builds the card that every conversion starts from. Both participants are dereferenced
    /// without checks, so receiver.Name, receiver.Agreement and sender.Name must be non-null. Each
    /// name falls back to the person's name only when Organization is null. Only the receiver gets
    /// ContractNumber, taken from the agreement name.
    /// </summary>
    internal static Card CreateCardFromDocument(IDocument document,
        IParticipantWithAgreement receiver,
        IParticipant sender)
    {
        var card = new Card
        {
            Description = new Description(),
            Identifiers = new DefinitionIdentifiers
            {
                ExternalIdentifier = document.ExternalIdentifier,
                InternalId = document.InternalIdentifier
            },
            Receiver = new Participant
            {
                Item = new ParticipantAbonent
                {
                    Inn = receiver.Inn,
                    Kpp = receiver.Kpp,
                    Id = receiver.Identifier,
                    Name = receiver.Name.Organization ?? receiver.Name.Person.ToStringName(),
                    ContractNumber = receiver.Agreement.Name
                }
            },
            Sender = new Participant
            {
                Item = new ParticipantAbonent
                {
                    Inn = sender.Inn,
                    Kpp = sender.Kpp,
                    Id = sender.Identifier,
                    Name = sender.Name.Organization ?? sender.Name.Person.ToStringName()
                }
            }
        };

        // The mapped type, not document.Type, feeds both the type name and the DocumentType
        // parameter, so a CorrectionNotice reaches the card as SpecificationNotice in both places.
        var documentType = ConvertDocumentType(document.Type);
        var docTypeName = documentType.GetDefinityionTypeName();

        // ResignRequired is passed along with the type name, so the same document type can yield a
        // different card type name depending on that flag.
        card.SetDocumentTypeName(docTypeName, document.ResignRequired);

        // AdditionalData is replaced by a one-element array here; callers that add parameters copy
        // this array into a list first, which keeps this entry first in the final array.
        card.Description.AdditionalData = new[]
        {
            new DescriptionAdditionalParameter
            {
                Name = DocTypeConst,
                Value = documentType.ToString()
            }
        };
        card.Description.Title = document.Subject;
        card.Description.Comment = document.Comment;

        // Date is optional; when it is null, Description.Date is left untouched rather than set to
        // an empty string.
        if (document.Date != null)
            card.Description.Date = ConverterUtils.GetLongDateString(document.Date.Value);

        return card;
    }

    /// <summary>
    /// Определяет тип документа для передачи получателям
    /// </summary>
    private static Entity.DocumentType ConvertDocumentType(Entity.DocumentType type)
    {
        // Example: a document of type CorrectionNotice returns SpecificationNotice; every other
        // value, including SpecificationNotice itself, comes back unchanged.
        if (type == Entity.DocumentType.CorrectionNotice)
            return Entity.DocumentType.SpecificationNotice;
        return type;
    }

    /// <summary>
    /// The card comes from Recipient and Sender; the main image comes from
    /// CorrectionNoticeConverter, and no data image is set.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromCorrectionNotice(
        CorrectionNoticeDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);
        var image = CorrectionNoticeConverter.Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = image
        };
    }


    /// <summary>
    /// Customer becomes the card receiver and Vendor the sender. The sum is added before the
    /// number, and the caller's DataImage is passed through unchanged.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromFormalizedStatementDocument(
        FormalizedStatementDocument document)
    {
        var card = CreateCardFromDocument(document, document.Customer, document.Vendor);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData);
        // The sum is formatted with the invariant culture, so 1234.5 becomes "1234.5" whatever the
        // current locale; a null total gives an empty string instead of omitting the parameter.
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Сумма",
            Value = document.WorksDescription.TotalAmountIncludingTaxes.HasValue
                ? document.WorksDescription.TotalAmountIncludingTaxes.Value.ToString(CultureInfo.InvariantCulture)
                : string.Empty
        });
        // The number parameter is always added; a null or empty Number becomes an empty string.
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Номер",
            Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
        });
        card.Description.AdditionalData = additionalParams.ToArray();

        // The main image comes from the Converters502 converter, which takes the whole document.
        var image = new Converters502.FormalizedStatementConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = image,
            DataImage = document.DataImage
        };
    }

    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromFormalizedStatementCustomerTitleDocument(
        FormalizedStatementCustomerTitleDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);
        var image = Converters502.FormalizedStatementCustomerTitleConverter.Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = image
        };
    }

    /// <summary>
    /// Unlike the formalized paths, the main image is the caller's attachment as given, with no
    /// converter, and only a non-blank number is written.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromNonformalized(
        NonformalizedDocument document)
    {
        var result = new TTC.Container.ContainerDocument();

        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var lst = new List<DescriptionAdditionalParameter>();
        // After CreateCardFromDocument, AdditionalData holds one element, so this branch always
        // copies the DocumentType entry.
        if (card.Description.AdditionalData.Any())
            lst.AddRange(card.Description.AdditionalData);

        // A number that is empty or only whitespace is omitted entirely, unlike other paths that
        // write an empty string.
        if (!string.IsNullOrWhiteSpace(document.Number))
            lst.Add(new DescriptionAdditionalParameter
            {
                Name = "Номер",
                Value = document.Number
            });

        // Sum is always written with the invariant culture, so 1500.75 gives "1500.75".
        lst.Add(new DescriptionAdditionalParameter
        {
            Name = "Сумма",
            Value = document.Sum.ToString(CultureInfo.InvariantCulture)
        });
        // Caller parameters are added only when their name is not yet in the list. A caller
        // "DocumentType" or "Сумма" is therefore dropped, and a caller "Номер" is dropped only
        // when Number was non-blank. Because the list grows inside the loop, the first of two
        // caller entries with the same name wins: ("A","1") then ("A","2") keeps only "1".
        foreach (var parameter in document.AdditionalParameter)
        {
            if (!lst.Exists(p => p.Name == parameter.Name))
                lst.Add(parameter);
        }

        card.Description.AdditionalData = lst.ToArray();

        result.Card = card;
        result.MainImage = document.Attachment;
        result.DataImage = document.DataImage;

        return result;
    }

    /// <summary>
    /// The card comes from Recipient and Sender and the main image from the Converters502
    /// converter; no description parameters are added and no data image is set.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromFormalizedConsignmentCustomerTitleDocument(
        FormalizedConsigmentCustomerTitleDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);
        var image = Converters502.FormalizedConsigmentCustomerTitleConverter.Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = image
        };
    }


    /// <summary>
    /// Payer becomes the card receiver and Seller the sender. Table.ResultString is read without a
    /// null check here, so it must be set before this call.
    /// </summary>
    internal static TTC.Container.Interfaces.IContainerDocument ConvertFromFormalizedConsigment(
        FormalizedConsigmentDocument document)
    {
        var card = CreateCardFromDocument(document, document.Payer, document.Seller);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData)
        {
            new DescriptionAdditionalParameter
            {
                // The sum is written before the number, and it is formatted with the invariant
                // culture.
                Name = "Сумма",
                Value = document.Table.ResultString.TotalAmountIncludingTaxes.ToString(CultureInfo.InvariantCulture)
            },
            new DescriptionAdditionalParameter
            {
                Name = "Номер",
                Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
            }
        };
        card.Description.AdditionalData = additionalParams.ToArray();

        var image = new Converters502.FormalizedConsigmentConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = image,
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// The sum uses ToString() without a culture, so its decimal separator follows the current
    /// culture; 10.5 can come out as "10,5", unlike the invariant-culture paths.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertFromExpInvoice(ExpInvoiceDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData);
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Сумма",
            Value = document.TotalAmountIncludingTaxes.ToString()
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Номер",
            Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
        });
        // Invoice and correction dates use the short date form, while the card's own Date uses the
        // long form; a missing date gives an empty string.
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаСчФ",
            Value = document.Date != null ? ConverterUtils.GetShortDateString(document.Date.Value) : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "НомИспрСчФ",
            Value = !string.IsNullOrEmpty(document.CorrectionNumber) ? document.CorrectionNumber : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаИспрСчФ",
            Value = document.CorrectionDate != null ? ConverterUtils.GetShortDateString(document.CorrectionDate.Value) : string.Empty
        });

        card.Description.AdditionalData = additionalParams.ToArray();

        // The converter output is serialized to bytes and stored as "<FileIdentifier>.xml"
        // alongside the caller's data image.
        var image = new ExpInvoiceConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = String.Format("{0}.xml",document.FileIdentifier),
                Image = DocumentSerializer.SerializeObjectToByteArray(image)
            },
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// The card gets the same five parameters, in the same order and format, as the ExpInvoice
    /// path, including the culture-dependent sum.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertFromUniversalInvoice(UniversalInvoiceDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData);
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Сумма",
            Value = document.TotalAmountIncludingTaxes.ToString()
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "Номер",
            Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаСчФ",
            Value = document.Date != null ? ConverterUtils.GetShortDateString(document.Date.Value) : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "НомИспрСчФ",
            Value = !string.IsNullOrEmpty(document.CorrectionNumber) ? document.CorrectionNumber : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаИспрСчФ",
            Value = document.CorrectionDate != null ? ConverterUtils.GetShortDateString(document.CorrectionDate.Value) : string.Empty
        });

        card.Description.AdditionalData = additionalParams.ToArray();

        var image = new UniversalInvoiceConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = String.Format("{0}.xml", document.FileIdentifier),
                Image = DocumentSerializer.SerializeObjectToByteArray(image)
            },
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// No sum is added for this document; number and dates are stored under the КСФ-specific
    /// parameter names, and a missing value becomes an empty string.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertFromCorExpInvoice(CorExpInvoiceDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData);
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "НомКСФ",
            Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаКСФ",
            Value = document.Date != null ? ConverterUtils.GetShortDateString(document.Date.Value) : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "НомИспрКСФ",
            Value = !string.IsNullOrEmpty(document.CorrectionNumber) ? document.CorrectionNumber : string.Empty
        });
        additionalParams.Add(new DescriptionAdditionalParameter
        {
            Name = "ДатаИспрКСФ",
            Value = document.CorrectionDate != null ? ConverterUtils.GetShortDateString(document.CorrectionDate.Value) : string.Empty
        });

        card.Description.AdditionalData = additionalParams.ToArray();

        var image = new CorExpInvoiceConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = string.Format("{0}.xml", document.FileIdentifier),
                Image = DocumentSerializer.SerializeObjectToByteArray(image)
            },
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// The number is always added. The sum is added after it only when Table.ResultString is
    /// non-null, so this path reverses the sum-then-number order used by the other invoice paths.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertFromFormalizedTradingVendor(FormalizedTradingDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData)
        {
            new DescriptionAdditionalParameter
            {
                Name = "Номер",
                Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
            },
        };
        if (document.Table.ResultString != null)
        {
            var desc = new DescriptionAdditionalParameter
            {
                Name = "Сумма",
                Value = document.Table.ResultString.TotalAmountIncludingTaxes.ToString(CultureInfo.InvariantCulture)
            };
            additionalParams.Add(desc);
        }

        card.Description.AdditionalData = additionalParams.ToArray();

        // The serialized result is named from FileIdentifier, while the customer-title counterpart
        // uses DocumentFileIdentifier.
        var image = new FormalizedTradingConverter().Convert(document);

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = String.Format("{0}.xml", document.FileIdentifier),
                Image = DocumentSerializer.SerializeObjectToByteArray(image)
            },
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// The customer title is converted and serialized first, then handed to the shared helper under
    /// DocumentFileIdentifier.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToFormalizedTradingCustomer(FormalizedTradingCustomerTitleDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(FormalizedTradingCustomerTitleConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.DocumentFileIdentifier);
    }

    /// <summary>
    /// Shared tail for paths whose image is already serialized. It builds the card from Recipient
    /// and Sender, adds only the number (empty string when missing), and names the main file
    /// "&lt;fileIdentifier&gt;.xml". dataImage is stored as given and is null on the EDI path.
    /// </summary>
    private static TTC.Container.Interfaces.IContainerDocument CreateContainerDocument(IDocument document, byte[] mainImage, 
        TTC.Container.Interfaces.IFileData dataImage, string fileIdentifier)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData)
        {
            new DescriptionAdditionalParameter
            {
                Name = "Номер",
                Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
            },
        };

        card.Description.AdditionalData = additionalParams.ToArray();

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = String.Format("{0}.xml", fileIdentifier),
                Image = mainImage
            },
            DataImage = dataImage
        };
    }

    /// <summary>
    /// Its steps match CreateContainerDocument, but it builds them inline; its converter comes from
    /// the Converters namespace, not Converters502.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToFormalizedWorkResult(FormalizedWorkResultDocument document)
    {
        var card = CreateCardFromDocument(document, document.Recipient, document.Sender);

        var additionalParams = new List<DescriptionAdditionalParameter>(card.Description.AdditionalData)
        {
            new DescriptionAdditionalParameter
            {
                Name = "Номер",
                Value = !string.IsNullOrEmpty(document.Number) ? document.Number : string.Empty
            },
        };

        card.Description.AdditionalData = additionalParams.ToArray();

        var image = DocumentSerializer.SerializeObjectToByteArray(
                Converters.FormalizedWorkResultConverter.Convert(document));

        return new TTC.Container.ContainerDocument
        {
            Card = card,
            MainImage = new FileData
            {
                Name = String.Format("{0}.xml", document.DocumentFileIdentifier),
                Image = image
            },
            DataImage = document.DataImage
        };
    }

    /// <summary>
    /// The work-result customer title is converted by the Converters502 class and stored under
    /// DocumentFileIdentifier.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToFormalizedWorkResultCustomer(FormalizedWorkResultCustomerTitleDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(
            Converters502.FormalizedWorkResultCustomerTitleConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.DocumentFileIdentifier);
    }

    /// <summary>
    /// The customer title is serialized and stored under FileIdentifier through the shared helper.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToExpInvoiceCustomer(ExpInvoiceCustomerTitleDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(
            ExpInvoiceCustomerTitleConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.FileIdentifier);
    }

    /// <summary>
    /// Same steps as the ExpInvoice customer title, using the universal invoice converter and
    /// FileIdentifier.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToUniversalInvoiceCustomer(UniversalInvoiceCustomerTitleDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(
            UniversalInvoiceCustomerTitleConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.FileIdentifier);
    }

    /// <summary>
    /// The customer title for the correction invoice also goes through the shared helper, so only
    /// the number parameter is added.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToCorExpInvoiceCustomer(CorExpInvoiceCustomerTitleDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(
            CorExpInvoiceCustomerTitleConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.FileIdentifier);
    }

    /// <summary>
    /// The cancellation offer is serialized and wrapped like a customer title, with the number as
    /// its only extra parameter.
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertToCancellationOffer(CancellationOfferDocument document)
    {
        var image = DocumentSerializer.SerializeObjectToByteArray(
            CancellationOfferConverter.Convert(document));
        return CreateContainerDocument(document, image, document.DataImage, document.FileIdentifier);
    }

    /// <summary>
    /// EDI-документ (PRICAT, ORDERS, ORDRSP, DESADV): основной файл - XML самого документа
    /// </summary>
    public static TTC.Container.Interfaces.IContainerDocument ConvertFromEdi(IDocument document)
    {
        // Type dispatch: a document that is not Pricat, Orders or Ordrsp is cast to
        // DesadvDocument, so any other type throws InvalidCastException here.
        var xml = document is PricatDocument ? ((PricatDocument)document).ExportToXmlString()
            : document is OrdersDocument ? ((OrdersDocument)document).ExportToXmlString()
            : document is OrdrspDocument ? ((OrdrspDocument)document).ExportToXmlString()
            : ((DesadvDocument)document).ExportToXmlString();
        // The XML string is encoded with DocumentSerializer.DefaultEncoding, and no data image is
        // attached. The file name joins the upper-cased enum member name of document.Type with a
        // new GUID, so two calls on the same document give different file names.
        return CreateContainerDocument(document, DocumentSerializer.DefaultEncoding.GetBytes(xml), null,
            String.Format("{0}_{1}", document.Type.ToString().ToUpperInvariant(), Guid.NewGuid()));
    }
}
