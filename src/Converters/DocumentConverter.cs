/*
 * Converts documents between the API model (IDocument) and the container model
 * (IContainerDocument), in both directions. Going out, Convert(IDocument) validates the document
 * and dispatches on its Type to a ConverterFromIDocument method. It then appends API-only values
 * (linked documents, sender and receiver contacts, deal number, department) to the container
 * card's AdditionalData as named parameters. Coming in, Convert(IContainerDocument) dispatches on
 * the card's type name to a ConverterFromIContainerDocument method and reads the same named
 * parameters back into the result. A value only survives a round trip if the name written by a
 * Fill method matches the name read by the matching Get method.
 */
using System;
using System.Linq;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;
using DocumentType = Jalmevo.Client.Api.Entity.DocumentType;

namespace Jalmevo.Client.Api.Converters
{
    /// <summary>
    ///     Предоставляет методы корректной конвертации документов контейнера в документы Api и обратно.
    /// </summary>
    internal static class DocumentConverter
    {
        #region Convert functions

        /// <summary>
        /// Validation runs before any type-specific converter, so an invalid document fails with an
        /// ArgumentException before it is converted.
        /// </summary>
        public static IContainerDocument Convert(IDocument document)
        {
            string[] validationErrors;
            if (!document.Validate(out validationErrors))
            {
                // The message has a header, then a line break, then each validation error on its
                // own line: two errors give the header, the first error and then the second.
                throw new ArgumentException(string.Format(
                    "Документ заполнен некорректно! Обнаружены следующие ошибки: {0}{1}", Environment.NewLine,
                    string.Join(Environment.NewLine, validationErrors)));
            }

            IContainerDocument result;

            // Each case casts with as, so a document whose Type does not match its runtime class
            // passes null to the chosen converter. Any Type not listed here falls to the
            // non-formalized converter in default.
            switch (document.Type)
            {
                case DocumentType.FormalizedConsignmentVendor:
                    result = ConverterFromIDocument.ConvertFromFormalizedConsigment(document as FormalizedConsigmentDocument);
                    break;
                case DocumentType.FormalizedStatementVendor:
                    result = ConverterFromIDocument.ConvertFromFormalizedStatementDocument(document as FormalizedStatementDocument);
                    break;
                case DocumentType.FormalizedStatementCustomer:
                    result =
                        ConverterFromIDocument.ConvertFromFormalizedStatementCustomerTitleDocument(
                            document as FormalizedStatementCustomerTitleDocument);
                    break;
                case DocumentType.FormalizedConsignmentCustomer:
                    result =
                        ConverterFromIDocument.ConvertFromFormalizedConsignmentCustomerTitleDocument(
                            document as FormalizedConsigmentCustomerTitleDocument);
                    break;
                case DocumentType.CorrectionNotice:
                    result = ConverterFromIDocument.ConvertFromCorrectionNotice(document as CorrectionNoticeDocument);
                    break;
                // The two resign types share one converter and differ only in the class the
                // document is cast to.
                case DocumentType.ReceiveNotification:
                    result = ConverterFromIDocument.ConvertFromNonFormalizedDocumentResign(document as NonFormalizedDocumentResign);
                    break;
                case DocumentType.CancellationOfferResign:
                    result = ConverterFromIDocument.ConvertFromNonFormalizedDocumentResign(document as CancellationOfferResign);
                    break;
                case DocumentType.ExpInvoice:
                case DocumentType.ExpInvoiceAndPrimaryAccountingDocumentVendor:
                case DocumentType.PrimaryAccountingDocumentVendor:
                    // Three Type values map to two possible API classes, and the runtime class
                    // decides between them. Anything that is not a UniversalInvoiceDocument is
                    // cast to ExpInvoiceDocument.
                    result = document is UniversalInvoiceDocument
                            ? ConverterFromIDocument.ConvertFromUniversalInvoice(document as UniversalInvoiceDocument)
                            : ConverterFromIDocument.ConvertFromExpInvoice(document as ExpInvoiceDocument);
                    break;
                case DocumentType.CorExpInvoice:
                case DocumentType.CorExpInvoiceAndPrimaryAccountingDocumentVendor:
                case DocumentType.CorPrimaryAccountingDocumentVendor:
                    result = ConverterFromIDocument.ConvertFromCorExpInvoice(document as CorExpInvoiceDocument);
                    break;
                case DocumentType.FormalizedTradingVendor:
                    result = ConverterFromIDocument.ConvertFromFormalizedTradingVendor(document as FormalizedTradingDocument);
                    break;
                case DocumentType.FormalizedTradingCustomer:
                    result = ConverterFromIDocument.ConvertToFormalizedTradingCustomer(document as FormalizedTradingCustomerTitleDocument);
                    break;
                case DocumentType.FormalizedWorkResultVendor:
                    result = ConverterFromIDocument.ConvertToFormalizedWorkResult(document as FormalizedWorkResultDocument);
                    break;
                case DocumentType.FormalizedWorkResultCustomer:
                    result =
                        ConverterFromIDocument.ConvertToFormalizedWorkResultCustomer(
                            document as FormalizedWorkResultCustomerTitleDocument);
                    break;
                case DocumentType.ExpInvoiceAndPrimaryAccountingDocumentCustomer:
                case DocumentType.PrimaryAccountingDocumentCustomer:
                    // Customer-side counterpart of the invoice choice above: the runtime class,
                    // not Type, picks the universal or the ordinary invoice converter.
                    result = document is UniversalInvoiceCustomerTitleDocument
                            ? ConverterFromIDocument.ConvertToUniversalInvoiceCustomer(
                                document as UniversalInvoiceCustomerTitleDocument)
                            : ConverterFromIDocument.ConvertToExpInvoiceCustomer(
                                document as ExpInvoiceCustomerTitleDocument);
                    break;
                case DocumentType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer:
                case DocumentType.CorPrimaryAccountingDocumentCustomer:
                    result =
                        ConverterFromIDocument.ConvertToCorExpInvoiceCustomer(
                            document as CorExpInvoiceCustomerTitleDocument);
                    break;
                case DocumentType.CancellationOffer:
                    result = ConverterFromIDocument.ConvertToCancellationOffer(document as CancellationOfferDocument);
                    break;
                // The EDI message types pass the document uncast, so the EDI converter receives
                // the IDocument itself.
                case DocumentType.Pricat:
                case DocumentType.Orders:
                case DocumentType.Ordrsp:
                case DocumentType.Desadv:
                    result = ConverterFromIDocument.ConvertFromEdi(document);
                    break;
                default:
                    result = ConverterFromIDocument.ConvertFromNonformalized(document as NonformalizedDocument);
                    break;
            }
            // The extras are written only after conversion because they go into the card
            // description the converter just built. result.Card is dereferenced here.
            FillAdditionalDataAdditionalValues(result.Card.Description, document);
            return result;
        }

        /// <summary>
        /// Dispatch uses the card's type name string rather than any runtime type. The
        /// additional-data readers then run the same way for every branch.
        /// </summary>
        public static IDocument Convert(IContainerDocument document)
        {
            // Starts as null, but every branch, default included, assigns it, so the assignments
            // after the switch always have an object to set.
            IDocument result = null;

            switch (document.Card.GetDocumentTypeName())
            {
                case DefinitionTypeName.FormalizedConsignmentVendor:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedConsigment(document);
                    break;
                case DefinitionTypeName.FormalizedStatementVendor:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedStatement(document);
                    break;
                case DefinitionTypeName.ExpInvoice:
                    // The main image's file name picks the variant. A name starting with
                    // ON_NSCHFDOPPR (case-insensitive, current culture) gives a universal invoice,
                    // and any other name gives an ordinary ExpInvoice. The function type passed
                    // records which of the three vendor definitions was read.
                    result = document.MainImage.Name.StartsWith("ON_NSCHFDOPPR", StringComparison.CurrentCultureIgnoreCase)
                            ? ConverterFromIContainerDocument.ConvertToUniversalInvoice(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoice)
                            : ConverterFromIContainerDocument.ConvertToExpInvoice(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoice);
                    break;
                case DefinitionTypeName.ExpInvoiceAndPrimaryAccountingDocumentVendor:
                    // Same file-name test as for ExpInvoice, with the result tagged as the
                    // combined vendor definition.
                    result = document.MainImage.Name.StartsWith("ON_NSCHFDOPPR", StringComparison.CurrentCultureIgnoreCase)
                            ? ConverterFromIContainerDocument.ConvertToUniversalInvoice(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor)
                            : ConverterFromIContainerDocument.ConvertToExpInvoice(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor);
                    break;
                case DefinitionTypeName.PrimaryAccountingDocumentVendor:
                    // Same file-name test again, with the result tagged as the primary accounting
                    // vendor definition.
                    result = document.MainImage.Name.StartsWith("ON_NSCHFDOPPR", StringComparison.CurrentCultureIgnoreCase)
                            ? ConverterFromIContainerDocument.ConvertToUniversalInvoice(document,
                                ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor)
                            : ConverterFromIContainerDocument.ConvertToExpInvoice(document,
                                ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor);
                    break;
                case DefinitionTypeName.ExpInvoiceAndPrimaryAccountingDocumentCustomer:
                    // Customer titles use the name check on UniversalInvoiceCustomerTitleDocument
                    // instead of the prefix test used for vendor invoices.
                    result = UniversalInvoiceCustomerTitleDocument.IsUniveralCustomerTitleDocument(
                        document.MainImage.Name)
                            ? ConverterFromIContainerDocument.ConvertToUniversalInvoiceCustomerTitle(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer)
                            : ConverterFromIContainerDocument.ConvertToExpInvoiceCustomerTitle(document,
                                ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer);
                    break;
                case DefinitionTypeName.PrimaryAccountingDocumentCustomer:
                    result = UniversalInvoiceCustomerTitleDocument.IsUniveralCustomerTitleDocument(
                        document.MainImage.Name)
                            ? ConverterFromIContainerDocument.ConvertToUniversalInvoiceCustomerTitle(document,
                                ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer)
                            : ConverterFromIContainerDocument.ConvertToExpInvoiceCustomerTitle(document,
                                ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer);
                    break;
                case DefinitionTypeName.CorExpInvoiceAndPrimaryAccountingDocumentCustomer:
                    // Corrected invoices have one converter per side. Only the function type
                    // passed differs between these definitions.
                    result = ConverterFromIContainerDocument.ConvertToCorExpInvoiceCustomerTitle(document,
                                CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer);
                    break;
                case DefinitionTypeName.CorPrimaryAccountingDocumentCustomer:
                    result = ConverterFromIContainerDocument.ConvertToCorExpInvoiceCustomerTitle(document,
                                CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentCustomer);
                    break;
                case DefinitionTypeName.CorExpInvoice:
                    result = ConverterFromIContainerDocument.ConvertToCorExpInvoice(document,
                                CorExpInvoiceDocumentFunctionType.CorExpInvoice);
                    break;
                case DefinitionTypeName.CorExpInvoiceAndPrimaryAccountingDocumentVendor:
                    result = ConverterFromIContainerDocument.ConvertToCorExpInvoice(document,
                                CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor);
                    break;
                case DefinitionTypeName.CorPrimaryAccountingDocumentVendor:
                    result = ConverterFromIContainerDocument.ConvertToCorExpInvoice(document,
                                CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentVendor);
                    break;
                case DefinitionTypeName.FormalizedTradingVendor:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedTradingVendor(document);
                    break;
                case DefinitionTypeName.FormalizedTradingCustomer:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedTradingCustomer(document);
                    break;
                case DefinitionTypeName.FormalizedWorkResultVendor:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedWorkResultVendor(document);
                    break;
                case DefinitionTypeName.FormalizedWorkResultCustomer:
                    result = ConverterFromIContainerDocument.ConvertToFormalizedWorkResultCustomer(document);
                    break;
                // Receive notifications are resolved by the card's actual type name rather than
                // the definition name, in ConvertFromReceiveNotification.
                case DefinitionTypeName.ReceiveNotification:
                    result = ConvertFromReceiveNotification(document);
                    break;
                case DefinitionTypeName.CancellationOfferCustomer:
                    result = ConverterFromIContainerDocument.ConvertToCancellationOffer(document);
                    break;
                case DefinitionTypeName.Pricat:
                case DefinitionTypeName.Orders:
                case DefinitionTypeName.Ordrsp:
                case DefinitionTypeName.Desadv:
                    result = ConverterFromIContainerDocument.ConvertToEdi(document);
                    break;
                default:
                    result = ConverterFromIContainerDocument.ConvertToNonformalized(document);
                    break;
            }

            // additionalInfo may be null. In that case each reader below yields an empty sequence
            // or null values instead of failing. AdditionalParameter still exposes the raw array,
            // including entries no reader interprets.
            Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalInfo = document.Card.Description.AdditionalData;
            // Linked document ids are checked as GUIDs while reading, so one malformed
            // LinkedDocument entry makes the whole conversion throw.
            result.LinkedDocuments = GetLinkedDocument(additionalInfo);
            result.SenderContactInfo = GetSenderContactInfo(additionalInfo);
            result.ReceiverContactInfo = GetReceiverContactInfo(additionalInfo);
            result.DealNumber = GetDealNumber(additionalInfo);
            // Throws if OwnerDepartmentId holds text that is not a GUID, so a bad department entry
            // also fails the conversion.
            result.Department = GetDepartmentInfo(additionalInfo);
            result.AdditionalParameter = additionalInfo;


            return result;
        }
        #endregion

        #region Resign Document convert functions

        /// <summary>
        /// Returns an empty resign object; no data is copied from the container, only the class is
        /// chosen. A card whose actual type name equals the CancellationOfferResign enum name gives
        /// a CancellationOfferResign, and every other name gives a NonFormalizedDocumentResign.
        /// </summary>
        private static IDocument ConvertFromReceiveNotification(IContainerDocument document)
        {
            if (document.Card.GetActualDocumentTypeName() == DocumentType.CancellationOfferResign.ToString())
                return new CancellationOfferResign();
            return new NonFormalizedDocumentResign();
        }
        #endregion

        #region FillAdditionalContainerData

        /// <summary>
        /// Works on a list copy of the array and assigns it back only at the end. If any Fill
        /// method throws, description.AdditionalData therefore keeps its previous contents. New
        /// entries go after existing ones, in the order linked documents, contacts, deal number,
        /// department.
        /// </summary>
        private static void FillAdditionalDataAdditionalValues(Jalmevo.TTC.Container.Entities.Description description,
            IDocument document)
        {
            // When the converter left AdditionalData null, the method returns without storing any
            // of the API extras.
            if (description.AdditionalData == null) return;

            var additionalData = description.AdditionalData.ToList();

            FillLinkedDocumentCollection(additionalData, document);
            FillContactInfo(additionalData, document);
            FillDealNumber(additionalData, document);
            FillDepartmentInfo(additionalData, document);
            description.AdditionalData = additionalData.ToArray();
        }

        private static void FillDealNumber(
            System.Collections.Generic.List<Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter> additionalData,
            IDocument document)
        {
            // Null, empty or whitespace-only deal numbers are not stored, and GetDealNumber then
            // returns null when the document is read back.
            if (!string.IsNullOrWhiteSpace(document.DealNumber))
            {
                additionalData.Add(new DescriptionAdditionalParameter
                {
                    Name = "DealNumber",
                    Value = document.DealNumber
                });
            }
        }

        private static void FillDepartmentInfo(
            System.Collections.Generic.List<Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter> additionalData,
            IDocument document)
        {
            // A null department stores nothing. A department whose Id is Guid.Empty is rejected
            // with an exception instead of being written.
            if (document.Department != null)
            {
                if (document.Department.Id == Guid.Empty)
                {
                    throw new InvalidOperationException("Идентификатор ддепартамента не должен быть NULL!");
                }

                additionalData.Add(new DescriptionAdditionalParameter
                {
                    Name = "OwnerDepartmentId",
                    Value = document.Department.Id.ToString()
                });
            }
        }

        /// <summary>
        /// Each linked document becomes its own entry named LinkedDocument, so three ids produce
        /// three entries with the same name.
        /// </summary>
        private static void FillLinkedDocumentCollection(
            System.Collections.Generic.List<Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter> additionalData,
            IDocument document)
        {
            if (document.LinkedDocuments != null && document.LinkedDocuments.Any())
            {
                // Select is lazy. Both the GUID check and AddRange enumerate it, and each pass
                // builds fresh parameter objects; only the second set is stored.
                var linkedDocuments =
                    document.LinkedDocuments.Select(
                        a =>
                            new DescriptionAdditionalParameter
                            {
                                Name = "LinkedDocument", Value = a
                            });

                // Every id is checked before any is added. A valid GUID followed by "abc"
                // therefore throws, and neither id is added.
                if (!linkedDocuments.All(a => Guid.TryParse(a.Value, out _)))
                {
                    throw new InvalidOperationException("Идентификатор связанного документа должен иметь тип GUID!");
                }

                additionalData.AddRange(linkedDocuments);
            }
        }

        private static void FillContactInfo(
            System.Collections.Generic.List<Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter> additionalData,
            IDocument document)
        {
            // Sender and receiver are handled independently, and only their non-empty fields
            // become entries. IsNullOrEmpty is used here, unlike the deal number's whitespace
            // check, so a whitespace-only value is stored.
            if (document.SenderContactInfo != null)
            {
                if (!string.IsNullOrEmpty(document.SenderContactInfo.Department))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "SenderDepartment",
                        Value = document.SenderContactInfo.Department
                    });
                }

                if (!string.IsNullOrEmpty(document.SenderContactInfo.Person))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "SenderFullName",
                        Value = document.SenderContactInfo.Person
                    });
                }

                if (!string.IsNullOrEmpty(document.SenderContactInfo.Contact))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "SenderContact",
                        Value = document.SenderContactInfo.Contact
                    });
                }
            }
            // The receiver fields use the same three checks as the sender, with Receiver-prefixed
            // names that GetReceiverContactInfo reads back.
            if (document.ReceiverContactInfo != null)
            {
                if (!string.IsNullOrEmpty(document.ReceiverContactInfo.Department))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "ReceiverDepartment",
                        Value = document.ReceiverContactInfo.Department
                    });
                }

                if (!string.IsNullOrEmpty(document.ReceiverContactInfo.Person))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "ReceiverFullName",
                        Value = document.ReceiverContactInfo.Person
                    });
                }

                if (!string.IsNullOrEmpty(document.ReceiverContactInfo.Contact))
                {
                    additionalData.Add(new Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter
                    {
                        Name = "ReceiverContact",
                        Value = document.ReceiverContactInfo.Contact
                    });
                }
            }
        }
        #endregion
        #region Чтение доп атрибутов

        /// <summary>
        /// Reads the first OwnerDepartmentId entry. A missing or empty entry gives null, and text
        /// that is not a GUID throws. Only Id is restored; other Department properties stay at
        /// their defaults.
        /// </summary>
        private static Department GetDepartmentInfo(Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            Department result = null;
            var data = GetSingleFromAdditionalData("OwnerDepartmentId", additionalData);
            if (!string.IsNullOrEmpty(data))
            {
                if (!Guid.TryParse(data, out Guid guid))
                {
                    throw new InvalidOperationException("Невозможно разобрать идентификатор подразделения!");
                }
                result = new Department{Id = guid};
            }
            return result;
        }

        private static string GetDealNumber(Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            return GetSingleFromAdditionalData("DealNumber", additionalData);
        }

        /// <summary>
        /// Unlike the single-value readers, this collects every LinkedDocument entry. It returns an
        /// empty sequence, never null, when there is no data or no match.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> GetLinkedDocument(Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            if (additionalData == null || additionalData.Length == 0)
            {
                return Enumerable.Empty<string>();
            }

            // ToList makes the filter run once, so the emptiness test, the GUID check and the
            // returned sequence all see the same set.
            var linkedDocuments =
                additionalData.Where(a => a.Name == "LinkedDocument").ToList();

            if (!linkedDocuments.Any())
            {
                return Enumerable.Empty<string>();
            }

            // A null Value also fails TryParse, so an entry without a value throws as well.
            if (linkedDocuments.Any(a => !Guid.TryParse(a.Value, out _)))
            {
                throw new InvalidOperationException("Невозможно разобрать идентификатор связанного документа!");
            }

            // The returned Select is lazy over the captured list and yields the ids in their order
            // in the array.
            return linkedDocuments.Select(a => a.Value);
        }

        /// <summary>
        /// Always returns a new object, even with no data. An absent entry leaves the matching
        /// property null, so a null check on the result never shows that contacts are missing.
        /// </summary>
        private static DocumentContactInfo GetSenderContactInfo(Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            return new DocumentContactInfo
            {
                Department = GetSingleFromAdditionalData("SenderDepartment", additionalData),
                Person = GetSingleFromAdditionalData("SenderFullName",additionalData),
                Contact = GetSingleFromAdditionalData("SenderContact", additionalData)
            };
        }

        /// <summary>
        /// Mirror of GetSenderContactInfo, using the Receiver-prefixed names written by
        /// FillContactInfo.
        /// </summary>
        private static DocumentContactInfo GetReceiverContactInfo(Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            return new DocumentContactInfo
            {
                Department = GetSingleFromAdditionalData("ReceiverDepartment", additionalData),
                Person = GetSingleFromAdditionalData("ReceiverFullName", additionalData),
                Contact = GetSingleFromAdditionalData("ReceiverContact", additionalData)
            };
        }

        /// <summary>
        /// A null array or no match gives null. Names are compared with ordinal, case-sensitive
        /// equality.
        /// </summary>
        private static string GetSingleFromAdditionalData(string name, Jalmevo.TTC.Container.Entities.DescriptionAdditionalParameter[] additionalData)
        {
            if (additionalData == null)
            {
                return null;
            }

            // With duplicate names the first entry wins. Because the Fill methods append, an older
            // DealNumber already in the array is returned instead of one added later.
            var parameter = additionalData.FirstOrDefault(d => d.Name == name);
            if (parameter == null)
            {
                return null;
            }

            return parameter.Value;
        }
        #endregion
    }
}
