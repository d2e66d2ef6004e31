/*
 * Converts a TORG-12 consignment note in both directions, between the SDK entity
 * FormalizedConsigmentDocument and the serializable ECD.FormalizedConsigment tree. The forward
 * Convert builds the document body from the entity's sections through private static helpers, then
 * wraps it in a header with the file identifier, format version and exchange participants. The
 * reverse Convert reads the header first and fills the entity's sections only when a body and its
 * consignment description exist. It throws ArgumentException when the payer and consignee are both
 * missing, when the supplier and consignor are both missing, or when the document date cannot be
 * parsed. Optional numbers travel as value-plus-Specified pairs: the forward direction derives
 * each flag from null or empty input, and the reverse direction turns an unset flag back into
 * null. The class holds no fields, so calls share no state, though each call that has to generate
 * a file identifier uses a fresh GUID and the current date.
 */
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Utils;
using COM = Jalmevo.Client.Api.COM;
using ECD = Jalmevo.Client.Api.Document.FormalizedConsigment;

namespace Jalmevo.Client.Api.Converters.Converters502
{
    /// <summary>
    /// Конвертер для объекта формализованной товарной накладной.
    /// </summary>
    internal class FormalizedConsigmentConverter
    {
        /// <summary>
        /// Builds the body first, then the header, then attaches the body to the header. A null
        /// entity yields null instead of an exception.
        /// </summary>
        public Document.FormalizedConsigment.FormalizedConsigment Convert(FormalizedConsigmentDocument document)
        {
            if (document == null)
            {
                return null;
            }

            // Upper-case hyphenated GUID used only as the unique tail of a generated file
            // identifier.
            var groupId = Guid.NewGuid().ToString("D").ToUpper();
            // A missing document date falls back to the current local time. Date and CreationTime
            // are both formatted from this one value, so they always describe the same moment.
            var date = document.DocumentDateTime ?? DateTime.Now;

            // The form code and the primary-document kind, code and form number are fixed
            // constants, so this converter only ever emits a TORG-12 body. The payer is cast to
            // the base participant type so the same ConvertDocflowParticipant overload serves
            // payer, consignee and supplier.
            ECD.Document d = new ECD.Document
            {
                Knd = ECD.Knd.Item1175004,
                Date = ConverterUtils.GetShortDateString(date),
                CreationTime = ConverterUtils.GetShortTimeString(date),
                Signer = new ECD.SignerData
                {
                    Item = GetSignerForDocument(document.Signer)
                },
                ConsigmentDescription = new ECD.ConsigmentDescription
                {
                    Authority = ConvertAuthorityData(document),
                    Consignee = ConvertDocflowParticipant(document.Consignee),
                    Consignment = GetConsigmentData(document),
                    Consignor = ConvertConsignorData(document),
                    DataField = ConvertAdditionalData(document),
                    OperationTypeCode = document.OperationTypeCode,
                    Payer = ConvertDocflowParticipant((FormalizedDocumentDocflowParticipant)document.Payer),
                    Supplier = ConvertDocflowParticipant(document.Supplier),
                    PrimaryDocument = ECD.PrimaryDocument.Torg,
                    PrimaryDocumentCode = ECD.PrimaryDocumentForm.Item0330212,
                    PrimaryDocumentFormNumber = ECD.PrimaryDocumentFormNumber.Torg12,
                    ShipmentData = ConvertShipmentData(document),
                    Waybill = ConvertWaybillData(document)
                }
            };

            // A caller-supplied identifier wins unless it is null or whitespace. Otherwise the
            // identifier is composed from the payer identifier, the seller identifier, today's
            // date as yyyyMMdd and the GUID; a missing party contributes an empty segment. For
            // example, payer "P1" and seller "S1" give "DP_OTORG12_P1_S1_<yyyyMMdd>_<GUID>". The
            // date segment comes from DateTime.Now, not from the document date.
            var fileId = string.IsNullOrWhiteSpace(document.ConsigmentFileIdentifier)
                ? string.Format("DP_OTORG12_{0}_{1}_{2}_{3}", document.Payer != null ? document.Payer.Identifier : string.Empty, document.Seller != null ? document.Seller.Identifier : string.Empty, DateTime.Now.ToString("yyyyMMdd"), groupId)
                : document.ConsigmentFileIdentifier;

            // The customer and seller identifiers here repeat the ones used in the generated file
            // name, so the header and the name stay consistent. The operator block is emitted only
            // when the entity has an operator.
            ECD.FormalizedConsigment header = new ECD.FormalizedConsigment
            {
                FileIdentifier = fileId,
                FormatVersion = ECD.FormatVersion.Item501,
                ProgramVersion = GetProgramVersion(document),
                EdxParticipantsInformation = new ECD.EdxParticipantsInformation
                {
                    CustomerIdentifier = document.Payer != null ? document.Payer.Identifier : string.Empty,
                    SellerIdentifier = document.Seller != null ? document.Seller.Identifier : string.Empty,
                    EdxOperatorInformationSf = document.Operator == null ? null : new ECD.EdxOperatorInformation
                    {
                        Inn = document.Operator.Inn,
                        Name = document.Operator.Name,
                        EdxOperatorIdentifierSf = document.Operator.Identifier
                    }
                }
            };

            // The body is attached after the header exists; the header initializer itself does not
            // set Document.
            header.Document = d;
            return header;
        }

        /// <summary>
        /// An explicit program version on the document wins unless it is null or whitespace;
        /// otherwise the SDK's own product version is reported. Passing a
        /// FormalizedConsigmentDocument here means that type implements this COM interface.
        /// </summary>
        private static string GetProgramVersion(COM.IComFormalizedConsigmentDocument document)
        {
            if (!string.IsNullOrWhiteSpace(document.ProgramVersion))
            {
                return document.ProgramVersion;
            }
            return JalmevoSdkProduct.GetProductVerstionForSdk();
        }

        /// <summary>
        /// Сконвертировать сведения об основании составления товарной накладной.
        /// </summary>
        /// <param name="document">Формализованная товарная накладная сущность.</param>
        /// <returns>Сконвертированные сведения об основании составления товарной накладной.</returns>
        private static ECD.WaybillData ConvertWaybillData(FormalizedConsigmentDocument document)
        {
            // A missing waybill yields no waybill block. The date is written only when
            // DateSpecified is set and stays null otherwise, so an unset default date is never
            // emitted.
            if (document.WayBill == null)
            {
                return null;
            }

            return new ECD.WaybillData
            {
                DocumentDate = document.WayBill.DateSpecified ? ConverterUtils.GetShortDateString(document.WayBill.Date) : null,
                DocumentNumber = document.WayBill.Number
            };
        }

        /// <summary>
        /// Сконвертировать сведения о грузе.
        /// </summary>
        /// <param name="document">Формализованная товарная накладная сущность.</param>
        /// <returns>Сконвертированные сведения о грузе.</returns>
        private static ECD.ShipmentData ConvertShipmentData(FormalizedConsigmentDocument document)
        {
            // Copies the shipment totals and capital (in-words) fields as they are. The
            // accountant, allower and performer each go through ConvertPersonData, which passes
            // null people through as null.
            if (document.ShipmentData == null)
            {
                return null;
            }

            return new ECD.ShipmentData
            {
                AttachmentPageAmount = document.ShipmentData.AttachmentPageAmount,
                AttachmentPageAmountCapital = document.ShipmentData.AttachmentPageAmountCapital,
                DateCapital = document.ShipmentData.DateCapital,
                Sum = document.ShipmentData.Sum,
                SumCapital = document.ShipmentData.SumCapital,

                Accountant = ConvertPersonData(document.ShipmentData.Accountant),
                Allower = ConvertPersonData(document.ShipmentData.Allower),
                Performer = ConvertPersonData(document.ShipmentData.Performer)
            };
        }

        /// <summary>
        /// Сконвертировать доп. информацию.
        /// </summary>
        /// <param name="document">Формализованная товарная накладная сущность.</param>
        /// <returns>Сконвертированные свдения.</returns>
        private static ECD.InformationField ConvertAdditionalData(FormalizedConsigmentDocument document)
        {
            // No additional information on the entity gives a null information field. Otherwise
            // the file identifier and text are copied one to one.
            if (document.AdditionalInformation == null)
            {
                return null;
            }

            return new ECD.InformationField
            {
                InformationFieldId = document.AdditionalInformation.FileIdentifier,
                TextData = document.AdditionalInformation.Text
            };
        }

        /// <summary>
        /// Сконвертировать сведения о грузоотправителе.
        /// </summary>
        /// <param name="document">Формализованная товарная накладная сущность.</param>
        /// <returns>Сконвертированные сведения о грузоотправителе.</returns>
        private static ECD.ConsignorData ConvertConsignorData(FormalizedConsigmentDocument document)
        {
            // The seller entity becomes the consignor. Its common participant fields go through
            // the shared participant converter via the base-type cast, while the seller-only
            // activity code and subdivision are copied onto the consignor block itself. A null
            // seller leaves the consignor out, and the header's seller identifier is then empty as
            // well.
            if (document.Seller == null)
            {
                return null;
            }

            return new ECD.ConsignorData
            {
                Consignor = ConvertDocflowParticipant((FormalizedDocumentDocflowParticipant)document.Seller),
                PrimaryActivityCode = document.Seller.PrimaryActivityCode,
                Subdivision = document.Seller.Subdivision
            };
        }

        /// <summary>
        /// Сконвертировать сведения об основании передачи товара.
        /// </summary>
        /// <param name="document">Формализованная товарная накладная сущность.</param>
        /// <returns>Сконвертированные сведения об основании передачи товара.</returns>
        private static ECD.AuthorityData ConvertAuthorityData(FormalizedConsigmentDocument document)
        {
            // The authority date follows the same rule as the waybill date: it is formatted only
            // when DateSpecified is true and is null otherwise.
            if (document.Authority == null)
            {
                return null;
            }

            return new ECD.AuthorityData
            {
                AdditionalData = document.Authority.AdditionalData,
                Date = document.Authority.DateSpecified ? ConverterUtils.GetShortDateString(document.Authority.Date) : null,
                DocumentNumber = document.Authority.DocumentNumber,
                Name = document.Authority.Name
            };
        }

        /// <summary>
        /// Сконвертировать сведения о работнике.
        /// </summary>
        /// <param name="person">Сущность работника.</param>
        /// <returns>Сконвертированные сведения о работнике.</returns>
        private static ECD.Official ConvertPersonData(Person person)
        {
            // Null in, null out. Otherwise the name is converted and the position is copied.
            if (person == null)
            {
                return null;
            }

            return new ECD.Official
            {
                FullName = ConvertFullName(person.FullName),
                Position = person.Position
            };
        }

        /// <summary>
        /// Сконвертировать данные документов, подтверждающих отгрузку.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.ConsigmentData GetConsigmentData(FormalizedConsigmentDocument document)
        {
            // Requires document.Date to have a value, because Date.Value throws
            // InvalidOperationException on an empty nullable. Unlike the header date, this one has
            // no fallback to the current time.
            if (document == null)
            {
                return null;
            }

            return new ECD.ConsigmentData
            {
                DocumentDate = ConverterUtils.GetShortDateString(document.Date.Value),
                DocumentNumber = document.Number,
                ConsigmentTableDescription = document.Table != null ? GetConsigmentTableDescription(document.Table.Description) : null,
                Table = document.Table == null ? null : new ECD.ConsigmentTable
                {
                    SumString = GetTableSumString(document.Table.ResultString),
                    ProductData = ConvertProducts(document.Table.Products)
                }
            };
        }

        /// <summary>
        /// Сконвертировать строку итогов.
        /// </summary>
        /// <param name="consigmentTableResultString">Данный в формате Entity</param>
        /// <returns>Строку итогов.</returns>
        private static ECD.TableSumString GetTableSumString(ConsigmentTableResultString consigmentTableResultString)
        {
            // The entity keeps these totals as strings, so each one is parsed through
            // ConvertStringToDecimal, and its Specified flag is true for any non-empty string. A
            // non-empty value that does not parse, such as "abc", therefore yields 0 with the flag
            // still set. SumWithTax is already numeric and carries its own flag from the entity.
            if (consigmentTableResultString == null)
            {
                return null;
            }

            var sumString = new ECD.TableSumString()
            {
                Amount = consigmentTableResultString.Quantity,
                Brutto = ConvertStringToDecimal(consigmentTableResultString.Brutto),
                BruttoSpecified = !string.IsNullOrEmpty(consigmentTableResultString.Brutto),
                Netto = ConvertStringToDecimal(consigmentTableResultString.Netto),
                NettoSpecified = !string.IsNullOrEmpty(consigmentTableResultString.Netto),
                SumWithTax = consigmentTableResultString.TotalAmountIncludingTaxes,
                SumWithTaxSpecified = consigmentTableResultString.TotalAmountIncludingTaxesSpecified,
                SumWithoutTax = ConvertStringToDecimal(consigmentTableResultString.TotalAmountExcludingTaxes),
                SumWithoutTaxSpecified = !string.IsNullOrEmpty(consigmentTableResultString.TotalAmountExcludingTaxes),
                TaxSum = ConvertStringToDecimal(consigmentTableResultString.TaxAmount),
                TaxSumSpecified = !string.IsNullOrEmpty(consigmentTableResultString.TaxAmount)
            };
            return sumString;
        }

        /// <summary>
        /// Получение информации о товарной таблице, т.е. об общем количестве мест и записей.
        /// </summary>
        /// <param name="consigmentTableDescription">Данные в формате Entity.</param>
        /// <returns>Информацию о товарной таблице, т.е. об общем количестве мест и записей.</returns>
        private static ECD.ConsigmentTableDescription GetConsigmentTableDescription(Entity.ConsigmentTableDescription consigmentTableDescription)
        {
            // Weights are parsed from strings with the same flag rule as the sum string: a
            // non-empty string sets the flag. Counts of places and records, and all the capital
            // (in-words) variants, are copied unchanged.
            if (consigmentTableDescription == null)
            {
                return null;
            }

            return new ECD.ConsigmentTableDescription
            {
                Brutto = ConvertStringToDecimal(consigmentTableDescription.Brutto),
                BruttoCapital = consigmentTableDescription.BruttoCapital,
                BruttoSpecified = !string.IsNullOrEmpty(consigmentTableDescription.Brutto),
                Netto = ConvertStringToDecimal(consigmentTableDescription.Netto),
                NettoCapital = consigmentTableDescription.NettoCapital,
                NettoSpecified = !string.IsNullOrEmpty(consigmentTableDescription.Netto),
                PlaceAmount = consigmentTableDescription.Quantity,
                PlaceAmountCapital = consigmentTableDescription.QuantityCapital,
                RecordIndexAmount = consigmentTableDescription.RecordAmount,
                RecordIndexAmountCapital = consigmentTableDescription.RecordAmountCapital
            };
        }

        /// <summary>
        /// Сконвертировать данные по товарам.
        /// </summary>
        /// <param name="list">Данные в формате Entity.</param>
        /// <returns>Информацию о товарах.</returns>
        private static ECD.Product[] ConvertProducts(List<ConsigmentProduct> list)
        {
            // Always returns an array, never null; a null input list gives an empty array.
            List<ECD.Product> products = new List<ECD.Product>();
            if (list == null)
            {
                return products.ToArray();
            }

            // Each nullable decimal becomes a value/flag pair: null gives 0 with Specified false,
            // and a value gives itself with Specified true. For example, TaxRate 20 gives Tax 20
            // and TaxSpecified true, while a null TaxRate gives Tax 0 and TaxSpecified false.
            // Netto has no flag, so a null Netto is written as 0. SumWithTax is copied as it
            // stands.
            foreach (ConsigmentProduct obj in list)
            {
                ECD.Product item = new ECD.Product()
                {
                    Brutto = obj.Brutto == null ? 0 : obj.Brutto.Value,
                    BruttoSpecified = obj.Brutto == null ? false : true,
                    ContainerType = obj.ContainerType,
                    DataField = obj.AdditionalInformation,
                    IndexNumber = obj.ProductNumber,
                    MeasureCode = obj.UnitCode,
                    MeasureName = obj.UnitName,
                    Netto = obj.Netto == null ? 0 : obj.Netto.Value,
                    Place = obj.Place,
                    PlaceAmount = obj.Quantity,
                    ProductArticul = obj.Articul,
                    Price = obj.UnitRate == null ? 0 : obj.UnitRate.Value,
                    PriceSpecified = obj.UnitRate == null ? false : true,
                    ProductCode = obj.Code,
                    ProductDescription = obj.Description,
                    ProductName = obj.Name,
                    ProductSort = obj.Sort,
                    SumWithTax = obj.TotalAmountIncludingTaxes,
                    SumWithoutTaxSpecified = obj.TotalAmountExcludingTaxes == null ? false : true,
                    SumWithoutTax = obj.TotalAmountExcludingTaxes == null ? 0 : obj.TotalAmountExcludingTaxes.Value,
                    Tax = obj.TaxRate == null ? 0 : obj.TaxRate.Value,
                    TaxSpecified = obj.TaxRate == null ? false : true,
                    TaxSum = obj.TaxAmount == null ? 0 : obj.TaxAmount.Value,
                    TaxSumSpecified = obj.TaxAmount == null ? false : true
                };
                products.Add(item);
            }
            return products.ToArray();
        }

        /// <summary>
        /// Конвертация строки в decimal
        /// </summary>
        /// <param name="value">строка</param>
        /// <returns>число или стандартное число</returns>
        private static decimal ConvertStringToDecimal(string value)
        {
            // Uses decimal.TryParse with the current culture, so the decimal separator it accepts
            // depends on the thread culture. Null, empty or unparsable input returns 0 instead of
            // throwing.
            decimal result = new decimal();
            if (decimal.TryParse(value, out result))
            {
                return result;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Сконвертировать данные участников электронного документооборота.
        /// </summary>
        /// <param name="participant">Данные в формате Entity</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.ParticipantData ConvertDocflowParticipant(FormalizedDocumentDocflowParticipant participant)
        {
            // Null in, null out. Otherwise address, bank details, contacts and identification are
            // each converted by their own helper, and the classifier code is written as the OKPO.
            if (participant == null)
            {
                return null;
            }

            return new ECD.ParticipantData
            {
                Address = ConvertAddressData(participant.AddressData),
                BankingDetails = GetParticipantBankingData(participant.BankingData),
                ContactData = GetParticipantContactData(participant.ContactData),
                IdentificationData = GetIdentificationData(participant),
                Okpo = participant.ClassificatorCode
            };
        }

        /// <summary>
        /// Сконвертировать данные участников электронного документооборота.
        /// </summary>
        /// <param name="contactData">Данные в формате Entity</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.ContactData GetParticipantContactData(Entity.ContactData contactData)
        {
            // Null contact data gives a null contact block; otherwise fax and phone are copied.
            if (contactData == null)
            {
                return null;
            }

            return new ECD.ContactData
            {
                Fax = contactData.Fax,
                TelephoneNumber = contactData.TelephoneNumber
            };
        }

        /// <summary>
        /// Сконвертировать банковские данные участников электронного документооборота.
        /// </summary>
        /// <param name="bankingData">Данные в формате Entity.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.ParticipantBankingDetails GetParticipantBankingData(Entity.BankingData bankingData)
        {
            // The flat entity fields are split into an account number and a nested bank block
            // holding the bank name and the BIK.
            if (bankingData == null)
            {
                return null;
            }

            return new ECD.ParticipantBankingDetails
            {
                AccountNumber = bankingData.AccountNumber,
                BankingData = new ECD.ParticipantBankData
                {
                    BankName = bankingData.BankName,
                    Bik = bankingData.BankingIdentificator
                }
            };
        }

        /// <summary>
        /// Сконвертировать идентификационные данные участников электронного документооборота.
        /// </summary>
        /// <param name="participant">Данные в формате Entity.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.ParticipantIdentificationData GetIdentificationData(FormalizedDocumentDocflowParticipant participant)
        {
            // Only LegalFormType.UL produces organisation data. Any other legal form is treated as
            // a person and produces FL data with a full name and an INN. Both branches read
            // participant.Name, so a participant reaching this point must have a non-null Name.
            if (participant == null)
            {
                return null;
            }

            if (participant.LegalForm == LegalFormType.UL)
            {
                return new ECD.ParticipantIdentificationData
                {
                    UlData = new ECD.ParticipantIdentificationDataUl
                    {
                        Inn = participant.Inn,
                        Kpp = participant.Kpp,
                        Okopf = participant.FormCode,
                        OrganizationName = participant.Name.Organization
                    }
                };
            }
            else
            {
                return new ECD.ParticipantIdentificationData
                {
                    FlData = new ECD.ParticipantIdentificationDataFl
                    {
                        FullName = ConvertFullName(participant.Name.Person),
                        Inn = participant.Inn
                    }
                };
            }
        }

        /// <summary>
        /// Сконвертировать имя.
        /// </summary>
        /// <param name="name">Данные в формате Entity</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.FullName ConvertFullName(PersonName name)
        {
            // Maps first, middle and last names onto Name, SecondName and Surname; null stays
            // null.
            if (name == null)
            {
                return null;
            }

            return new ECD.FullName
            {
                Name = name.FirstName,
                SecondName = name.MiddleName,
                Surname = name.LastName
            };
        }

        /// <summary>
        /// Сконвертприровать адрес.
        /// </summary>
        /// <param name="addressData">Данные в формате Entity.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static ECD.AddressData ConvertAddressData(Entity.AddressData addressData)
        {
            // The foreign and Russian address blocks are converted independently, so either, both
            // or neither may be present. The free-text address is copied in every case.
            if (addressData == null)
            {
                return null;
            }

            return new ECD.AddressData
            {
                ForeignAddressData = addressData.ForeignAddress == null ? null : new ECD.ForeignAddressData
                {
                    CountryCode = addressData.ForeignAddress.CountryCode,
                    Text = addressData.ForeignAddress.Address
                },
                RfAddressData = addressData.RussianAddress == null ? null : new ECD.RfAddressData
                {
                    Buiding = addressData.RussianAddress.Building,
                    City = addressData.RussianAddress.City,
                    District = addressData.RussianAddress.District,
                    Apartment = addressData.RussianAddress.Apartment,
                    House = addressData.RussianAddress.House,
                    ZipCode = addressData.RussianAddress.ZipCode,
                    RegionCode = addressData.RussianAddress.RegionCode,
                    Street = addressData.RussianAddress.Street,
                    Locality = addressData.RussianAddress.Locality
                },

                Text = addressData.AddressText
            };
        }

        /// <summary>
        /// Получение подписанта.
        /// </summary>
        /// <param name="signer">Данные в формате Entity.</param>
        /// <returns>Сущность подписанта.</returns>
        private static object GetSignerForDocument(Signer signer)
        {
            // Returns object because the signer slot holds either an organisation signer or an
            // individual-entrepreneur signer. The organisation form is chosen whenever the
            // juristic-person part has any public property set. Otherwise the
            // individual-entrepreneur part is used, including when both parts are empty.
            if (signer == null)
            {
                return null;
            }
            else if (!signer.JuristicPerson.ArePublicPropertiesEmpty())
            {
                return new ECD.SignerUl
                {
                    Inn = signer.JuristicPerson.Inn,
                    FullName = new ECD.FullName
                    {
                        Name = signer.JuristicPerson.FirstName,
                        Surname = signer.JuristicPerson.LastName,
                        SecondName = signer.JuristicPerson.MiddleName
                    },
                    Position = signer.JuristicPerson.JobTitle
                };
            }
            else
            {
                return new ECD.SignerIp
                {
                    Inn = signer.IndividualEntrepreneur.Inn,
                    FullName = new ECD.FullName
                    {
                        Name = signer.IndividualEntrepreneur.FirstName,
                        Surname = signer.IndividualEntrepreneur.LastName,
                        SecondName = signer.IndividualEntrepreneur.MiddleName
                    },
                    RegistrationData = signer.IndividualEntrepreneur.RegistrationRequisites
                };
            }
        }

        /// <summary>
        /// Reverse direction. A null document yields null; a document without a body yields an
        /// entity carrying only the operator and a null file identifier and date.
        /// </summary>
        public FormalizedConsigmentDocument Convert(Document.FormalizedConsigment.FormalizedConsigment document)
        {
            if (document == null)
            {
                return null;
            }

            // Fresh GUID for this call, used only if a file identifier has to be generated.
            var groupId = Guid.NewGuid().ToString("D").ToUpper();

            // The operator is built only when both the participants block and its operator part
            // exist. The initial file identifier depends on the document's shape: null when there
            // is no body, empty when there is no participants block, and otherwise a generated
            // name in the same DP_OTORG12 pattern as the forward direction, built from the
            // customer and seller identifiers.
            var entity = new FormalizedConsigmentDocument
            {
                Operator = document.EdxParticipantsInformation == null || document.EdxParticipantsInformation.EdxOperatorInformationSf == null ? null : new EdxOperator
                {
                    Identifier = document.EdxParticipantsInformation.EdxOperatorInformationSf.EdxOperatorIdentifierSf,
                    Inn = document.EdxParticipantsInformation.EdxOperatorInformationSf.Inn,
                    Name = document.EdxParticipantsInformation.EdxOperatorInformationSf.Name
                },

                DocumentDateTime = GetDocumentDateTime(document.Document),
                ConsigmentFileIdentifier = document.Document == null ? null : (document.EdxParticipantsInformation == null ? string.Empty :
                string.Format("DP_OTORG12_{0}_{1}_{2}_{3}",
                    document.EdxParticipantsInformation.CustomerIdentifier,
                    document.EdxParticipantsInformation.SellerIdentifier,
                    DateTime.Now.ToString("yyyyMMdd"),
                    groupId)),
            };

            // Everything below reads the body, so it runs only when one is present.
            if (document.Document != null)
            {
                // A non-blank FileIdentifier from the header replaces the generated one, so a
                // document that has been read keeps its real file name.
                entity.ConsigmentFileIdentifier = string.IsNullOrWhiteSpace(document.FileIdentifier)
                    ? entity.ConsigmentFileIdentifier
                    : document.FileIdentifier;
                entity.ProgramVersion = document.ProgramVersion;
                // GetSignerFromDocument never returns null, so the entity always ends up with a
                // signer object when a body exists.
                entity.Signer = GetSignerFromDocument(document.Document.Signer);

                // The sections below, together with the helpers that reread ConsigmentDescription,
                // depend on this null check.
                if (document.Document.ConsigmentDescription != null)
                {
                    // The consignee stands in for the payer when no payer block is present. When
                    // both are missing the conversion fails with an exception.
                    FormalizedDocumentDocflowParticipantWithAgreement payer = null;
                    if (document.Document.ConsigmentDescription.Payer != null)
                    {
                        payer = ConvertDocflowParticipantWithAgreement(document.Document.ConsigmentDescription.Payer);
                    }
                    else if (document.Document.ConsigmentDescription.Consignee != null)
                    {
                        payer = ConvertDocflowParticipantWithAgreement(document.Document.ConsigmentDescription.Consignee);
                    }

                    if (payer == null)
                    {
                        throw new ArgumentException("Отсутствуют поля плательщика и грузополучателя.");
                    }
                    // The payer's identifier is taken from the header's customer identifier. This
                    // mirrors the forward direction, which writes the payer identifier into
                    // CustomerIdentifier.
                    if (payer != null && document.EdxParticipantsInformation != null)
                    {
                        payer.Identifier = document.EdxParticipantsInformation.CustomerIdentifier;
                    }

                    // ConvertAdditionalData, ConvertAuthorityData, GetSellerData and GetTableData
                    // take the whole document and walk down to ConsigmentDescription themselves.
                    // They rely on the checks above, so they must stay inside this block.
                    entity.AdditionalInformation = ConvertAdditionalData(document);
                    entity.Authority = ConvertAuthorityData(document);
                    entity.Payer = payer;
                    entity.Consignee = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Consignee);
                    // With no consignment block the number becomes an empty string and the date
                    // null, instead of an exception.
                    entity.Number = document.Document.ConsigmentDescription.Consignment == null ? string.Empty : document.Document.ConsigmentDescription.Consignment.DocumentNumber;
                    entity.OperationTypeCode = document.Document.ConsigmentDescription.OperationTypeCode;
                    entity.Date = document.Document.ConsigmentDescription.Consignment == null ? (DateTime?)null : document.Document.ConsigmentDescription.Consignment.DocumentDate.GetDateFromString();
                    // Can throw ArgumentException when neither a consignor nor a supplier is
                    // present. By then the payer and the other fields above have already been set
                    // on the entity.
                    entity.Seller = GetSellerData(document);
                    entity.Supplier = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Supplier);
                    entity.ShipmentData = ConvertShipmentData(document.Document.ConsigmentDescription.ShipmentData);
                    entity.WayBill = ConvertWaybillData(document.Document.ConsigmentDescription.Waybill);
                    // Always yields a table object, even when there is no consignment block; its
                    // parts are then null or empty.
                    entity.Table = GetTableData(document);
                }
            }

            return entity;
        }

        /// <summary>
        /// A missing body or an empty date string is allowed and gives null. A date that is present
        /// but, together with the creation time, cannot be parsed throws ArgumentException. The
        /// method runs inside the entity initializer before the body check in Convert, which is why
        /// it tests for a null body itself.
        /// </summary>
        private DateTime? GetDocumentDateTime(Document.FormalizedConsigment.Document document)
        {
            if (document == null || string.IsNullOrEmpty(document.Date))
            {
                return null;
            }
            DateTime? dateTime = ConverterUtils.GetDateFromString(document.Date, document.CreationTime);
            if (dateTime != null)
            {
                return dateTime;
            }
            throw new ArgumentException(string.Format("Дата и время формирования документа указаны в некорректном формате!"));
        }

        /// <summary>
        /// Получить данные о строках товарных таблиц.
        /// </summary>
        /// <param name="document">Конвертируемый документ.</param>
        /// <returns>Данные о строках товарных таблиц.</returns>
        private static ConsigmentTable GetTableData(Document.FormalizedConsigment.FormalizedConsigment document)
        {
            // Assumes ConsigmentDescription is non-null, as guaranteed by the caller. A missing
            // consignment produces a table with a null description, a null result string and no
            // products.
            var consignment = document.Document.ConsigmentDescription.Consignment;
            ConsigmentTable table = new ConsigmentTable()
            {
                Description = consignment == null ? null : ConvertTableDescription(consignment.ConsigmentTableDescription),
                ResultString = ConvertTableResultString(consignment == null ? null : consignment.Table)
            };
            // Products are added to the table's existing list, so this relies on a new
            // ConsigmentTable already having a non-null Products list.
            table.Products.AddRange(ConvertProducts(consignment == null ? null : consignment.Table));
            return table;
        }

        /// <summary>
        /// Конвертировать таблицу со строками товаров.
        /// </summary>
        /// <param name="table">Таблица со строками товаров.</param>
        /// <returns>Конвертированная таблица строк.</returns>
        private static IEnumerable<ConsigmentProduct> ConvertProducts(Document.FormalizedConsigment.ConsigmentTable table)
        {
            // Returns an empty list, never null, when either the table or its product array is
            // missing.
            List<ConsigmentProduct> products = new List<ConsigmentProduct>();

            if (table == null)
            {
                return products;
            }
            if (table.ProductData == null)
            {
                return products;
            }

            foreach (ECD.Product item in table.ProductData)
            {
                // The reverse of the forward pairing: a value whose Specified flag is false
                // becomes null. Netto and SumWithTax are copied without a flag check, so a product
                // written with a null Netto comes back as 0 rather than null.
                ConsigmentProduct product = new ConsigmentProduct()
                {
                    AdditionalInformation = item.DataField,
                    Articul = item.ProductArticul,
                    Brutto = item.BruttoSpecified ? item.Brutto : default(decimal?),
                    Code = item.ProductCode,
                    ContainerType = item.ContainerType,
                    Description = item.ProductDescription,
                    Name = item.ProductName,
                    Netto = item.Netto,
                    Place = item.Place,
                    Quantity = item.PlaceAmount,
                    ProductNumber = item.IndexNumber,
                    Sort = item.ProductSort,
                    TaxAmount = item.TaxSumSpecified ? item.TaxSum : default(decimal?),
                    TaxRate = item.TaxSpecified ? item.Tax : default(decimal?),
                    TotalAmountExcludingTaxes = item.SumWithoutTaxSpecified ? item.SumWithoutTax : default(decimal?),
                    TotalAmountIncludingTaxes = item.SumWithTax,
                    UnitCode = item.MeasureCode,
                    UnitName = item.MeasureName,
                    UnitRate = item.PriceSpecified ? item.Price : default(decimal?),
                };
                products.Add(product);
            }
            return products;
        }

        /// <summary>
        /// Конвертировать строку итогов.
        /// </summary>
        /// <param name="table">Строка итогов из запроса.</param>
        /// <returns>Конвертированная строка итогов.</returns>
        private static ConsigmentTableResultString ConvertTableResultString(ECD.ConsigmentTable table)
        {
            // A missing table or sum string gives null, so the entity then has no result string at
            // all.
            if (table == null)
            {
                return null;
            }
            if (table.SumString == null)
            {
                return null;
            }

            var sumString = table.SumString;

            // Flagged decimals are turned back into strings with decimal.ToString() in the current
            // culture; unflagged ones become null. The forward direction parses these strings back
            // under the same culture.
            var result = new ConsigmentTableResultString
            {
                Brutto = sumString.BruttoSpecified ? sumString.Brutto.ToString() : null,
                Netto = sumString.NettoSpecified ? sumString.Netto.ToString() : null,
                Quantity = sumString.Amount,
                TaxAmount = sumString.TaxSumSpecified ? sumString.TaxSum.ToString() : null,
                TotalAmountExcludingTaxes = sumString.SumWithoutTaxSpecified ? sumString.SumWithoutTax.ToString() : null
            };

            // The total with taxes is assigned only when its flag is set; otherwise the entity
            // property keeps the value the constructor gave it.
            if (sumString.SumWithTaxSpecified)
            {
                result.TotalAmountIncludingTaxes = sumString.SumWithTax;
            }

            return result;
        }

        /// <summary>
        /// Конвертировать описание таблицы.
        /// </summary>
        /// <param name="description">Описание таблицы из запроса.</param>
        /// <returns>Конвертированное описание таблицы.</returns>
        private static Entity.ConsigmentTableDescription ConvertTableDescription(ECD.ConsigmentTableDescription description)
        {
            if (description == null)
            {
                return null;
            }
            // The weights go through the same flag-to-string rule as the sum string. The place
            // counts, record counts and their capital (in-words) variants are copied unchanged.
            var result = new Entity.ConsigmentTableDescription
            {
                Brutto = description.BruttoSpecified ? description.Brutto.ToString() : null,
                BruttoCapital = description.BruttoCapital,
                Netto = description.NettoSpecified ? description.Netto.ToString() : null,
                NettoCapital = description.NettoCapital,
                Quantity = description.PlaceAmount,
                QuantityCapital = description.PlaceAmountCapital,
                RecordAmount = description.RecordIndexAmount,
                RecordAmountCapital = description.RecordIndexAmountCapital
            };
            return result;
        }

        /// <summary>
        /// Конвертировать информацию об основании составления документа.
        /// </summary>
        /// <param name="waybill">Информация об основании составления документа из запроса.</param>
        /// <returns>Конвертированная информация об основании составления документа.</returns>
        private static Entity.WayBill ConvertWaybillData(ECD.WaybillData waybill)
        {
            // Null in, null out. Otherwise the number is always copied.
            if (waybill == null)
            {
                return null;
            }
            // GetDateFromString is applied to the document-date string; a null result leaves the
            // entity's Date unassigned below.
            DateTime? dateFromString = waybill.DocumentDate.GetDateFromString();

            var wayBill = new Entity.WayBill
            {
                Number = waybill.DocumentNumber,
            };

            if (dateFromString.HasValue)
            {
                wayBill.Date = dateFromString.Value;
            }
            return wayBill;
        }

        /// <summary>
        /// Конвертируем подписанто из запроса.
        /// </summary>
        /// <param name="signer">Подписант из запроса.</param>
        /// <returns>Конвертированный подписант.</returns>
        private static Entity.Signer GetSignerFromDocument(ECD.SignerData signer)
        {
            // Always returns a Signer, even for a null input. The branches below dereference
            // IndividualEntrepreneur and JuristicPerson straight away, so a new Signer must
            // already have both parts populated.
            var result = new Entity.Signer();

            if (signer == null)
            {
                return result;
            }

            // The signer kind is chosen by the runtime type of Item. The branch taken fills one
            // part and sets the other to null, so exactly one part remains. If Item is neither
            // type, both parts stay as the constructor made them.
            if (signer.Item is ECD.SignerIp)
            {
                var individualEntrepreneurSigner = signer.Item as ECD.SignerIp;
                // A missing FullName gives empty strings instead of null for each name part. The
                // same rule applies to the organisation signer below.
                result.IndividualEntrepreneur.FirstName = individualEntrepreneurSigner.FullName != null
                    ? individualEntrepreneurSigner.FullName.Name
                    : string.Empty;

                result.IndividualEntrepreneur.LastName = individualEntrepreneurSigner.FullName != null
                    ? individualEntrepreneurSigner.FullName.Surname
                    : string.Empty;
                result.IndividualEntrepreneur.MiddleName = individualEntrepreneurSigner.FullName != null
                    ? individualEntrepreneurSigner.FullName.SecondName
                    : string.Empty;

                result.IndividualEntrepreneur.Inn = individualEntrepreneurSigner.Inn;
                result.IndividualEntrepreneur.RegistrationRequisites = individualEntrepreneurSigner.RegistrationData;

                result.JuristicPerson = null;
            }
            else if (signer.Item is ECD.SignerUl)
            {
                // The organisation signer also carries a position, which becomes the job title. It
                // has no registration data, unlike the entrepreneur signer.
                var juristicPersonSigner = signer.Item as ECD.SignerUl;
                result.JuristicPerson.FirstName = juristicPersonSigner.FullName != null
                    ? juristicPersonSigner.FullName.Name
                    : string.Empty;

                result.JuristicPerson.LastName = juristicPersonSigner.FullName != null
                    ? juristicPersonSigner.FullName.Surname
                    : string.Empty;
                result.JuristicPerson.MiddleName = juristicPersonSigner.FullName != null
                    ? juristicPersonSigner.FullName.SecondName
                    : string.Empty;

                result.JuristicPerson.Inn = juristicPersonSigner.Inn;
                result.JuristicPerson.JobTitle = juristicPersonSigner.Position;

                result.IndividualEntrepreneur = null;
            }
            return result;
        }

        /// <summary>
        /// Конвертировать показатели грузе.
        /// </summary>
        /// <param name="data">Показатели груза из запроса.</param>
        /// <returns>Конвертированные показатели грузе.</returns>
        private static ShipmentData ConvertShipmentData(Document.FormalizedConsigment.ShipmentData data)
        {
            // Null in, null out. Otherwise the three people are converted and the totals and
            // capital (in-words) fields are copied one to one.
            if (data == null)
            {
                return null;
            }

            return new ShipmentData
            {
                Accountant = ConvertPersonData(data.Accountant),
                Allower = ConvertPersonData(data.Allower),
                Performer = ConvertPersonData(data.Performer),

                AttachmentPageAmount = data.AttachmentPageAmount,
                AttachmentPageAmountCapital = data.AttachmentPageAmountCapital,
                DateCapital = data.DateCapital,
                Sum = data.Sum,
                SumCapital = data.SumCapital
            };
        }

        /// <summary>
        /// Конвертировать данные о работнике.
        /// </summary>
        /// <param name="person">Данные о работнике из запроса.</param>
        /// <returns>Конвертированные данные о работнике.</returns>
        private static Person ConvertPersonData(Document.FormalizedConsigment.Official person)
        {
            // Null in, null out; otherwise the name is converted and the position copied.
            return person == null ? null : new Person
            {
                FullName = ConvertFullName(person.FullName),
                Position = person.Position
            };
        }

        /// <summary>
        /// Получить данные о продавце.
        /// </summary>
        /// <param name="document">Конвертируемый документ.</param>
        /// <returns>Данные о продавце.</returns>
        private static Entity.FormalizedDocumentDocflowExtendedParticipant GetSellerData(Document.FormalizedConsigment.FormalizedConsigment document)
        {
            // The consignor block is preferred, and the supplier is used only when no consignor
            // block exists. If a consignor block exists but its inner participant is null, there
            // is no fallback to the supplier and the method throws.
            FormalizedDocumentDocflowParticipant consignor = null;
            if (document.Document.ConsigmentDescription.Consignor != null)
            {
                consignor = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Consignor.Consignor);
            }
            else if (document.Document.ConsigmentDescription.Supplier != null)
            {
                consignor = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Supplier);
            }

            if (consignor == null)
            {
                throw new ArgumentException("Отсутствуют поля поставщика и грузоотправителя");
            }

            // Activity code and subdivision exist only on the consignor block, so they are null
            // when the seller came from the supplier.
            var data = document.Document.ConsigmentDescription.Consignor;
            // The seller identifier comes from the header rather than from the body, matching the
            // forward direction, which writes Seller.Identifier into SellerIdentifier.
            return new Entity.FormalizedDocumentDocflowExtendedParticipant
            {
                AddressData = consignor.AddressData,
                BankingData = consignor.BankingData,
                ClassificatorCode = consignor.ClassificatorCode,
                ContactData = consignor.ContactData,
                FormCode = consignor.FormCode,
                Identifier = document.EdxParticipantsInformation == null ? null : document.EdxParticipantsInformation.SellerIdentifier,
                Inn = consignor.Inn,
                Kpp = consignor.Kpp,
                LegalForm = consignor.LegalForm,
                Name = consignor.Name,
                PrimaryActivityCode = data == null ? null : data.PrimaryActivityCode,
                Subdivision = data == null ? null : data.Subdivision
            };
        }

        /// <summary>
        /// Конвертировать доп. информацию.
        /// </summary>
        /// <param name="document">Конвертируемый документ.</param>
        /// <returns>Конвертированные данные.</returns>
        private static AdditionalInformation ConvertAdditionalData(Document.FormalizedConsigment.FormalizedConsigment document)
        {
            // Assumes a non-null ConsigmentDescription, as the caller guarantees. A null
            // information field gives null.
            if (document.Document.ConsigmentDescription.DataField == null)
            {
                return null;
            }

            return new AdditionalInformation
            {
                FileIdentifier = document.Document.ConsigmentDescription.DataField.InformationFieldId,
                Text = document.Document.ConsigmentDescription.DataField.TextData
            };
        }

        /// <summary>
        /// Конвертировать данные об основании передачи груза.
        /// </summary>
        /// <param name="document">Конвертируемый документ.</param>
        /// <returns>Конвертированные данные об основании передачи груза.</returns>
        private static Authority ConvertAuthorityData(Document.FormalizedConsigment.FormalizedConsigment document)
        {
            // Assumes a non-null ConsigmentDescription. A null authority block gives null.
            if (document.Document.ConsigmentDescription.Authority == null)
            {
                return null;
            }

            // The date string is parsed first; a null result leaves the entity's authority Date
            // unassigned below.
            DateTime? date = document.Document.ConsigmentDescription.Authority.Date.GetDateFromString();
            var authority = new Authority
            {
                AdditionalData = document.Document.ConsigmentDescription.Authority.AdditionalData,
                DocumentNumber = document.Document.ConsigmentDescription.Authority.DocumentNumber,
                Name = document.Document.ConsigmentDescription.Authority.Name
            };
            if (date.HasValue)
            {
                authority.Date = date.Value;
            }

            return authority;
        }

        /// <summary>
        /// Конвертировать данные участников электронного документооборота.
        /// </summary>
        /// <param name="data">Конвертируемый документ.</param>
        /// <returns>Конвертированные данные об участниках электронного документооборота.</returns>
        private static FormalizedDocumentDocflowParticipant ConvertDocflowParticipant(ECD.ParticipantData data)
        {
            // Unlike the forward direction, bank and contact data are always created, even when
            // the source has none, so a converted participant never has null BankingData or
            // ContactData.
            if (data == null)
            {
                return null;
            }

            var bankingData = new BankingData();
            if (data.BankingDetails != null)
            {
                bankingData.AccountNumber = data.BankingDetails.AccountNumber;
                if (data.BankingDetails.BankingData != null)
                {
                    bankingData.BankName = data.BankingDetails.BankingData.BankName;
                    bankingData.BankingIdentificator = data.BankingDetails.BankingData.Bik;
                }
            }

            var contactData = new Entity.ContactData();
            if (data.ContactData != null)
            {
                contactData.Fax = data.ContactData.Fax;
                contactData.TelephoneNumber = data.ContactData.TelephoneNumber;
            }

            var result = new FormalizedDocumentDocflowParticipant
            {
                AddressData = ConvertAddressData(data.Address),
                BankingData = bankingData,
                ClassificatorCode = data.Okpo,
                ContactData = contactData
            };

            // When identification data exists, a null UlData means a person: the legal form
            // becomes FL and the INN is read from FlData, so FlData must then be present. When
            // UlData is present it wins for the INN, KPP, form code and legal form. The person
            // name is still filled whenever FlData exists, even alongside UlData.
            if (data.IdentificationData != null)
            {
                result.FormCode = data.IdentificationData.UlData == null ? null : data.IdentificationData.UlData.Okopf;
                result.Inn = data.IdentificationData.UlData == null ? data.IdentificationData.FlData.Inn : data.IdentificationData.UlData.Inn;
                result.Kpp = data.IdentificationData.UlData == null ? null : data.IdentificationData.UlData.Kpp;
                result.LegalForm = data.IdentificationData.UlData == null ? LegalFormType.FL : LegalFormType.UL;
                result.Name = new Entity.Name
                {
                    Organization = data.IdentificationData.UlData == null ? null : data.IdentificationData.UlData.OrganizationName
                };
                if (data.IdentificationData.FlData != null)
                {
                    result.Name.Person = ConvertFullName(data.IdentificationData.FlData.FullName);
                }
            }

            return result;
        }

        /// <summary>
        /// Конвертировать данные участников электронного документооборота.
        /// </summary>
        /// <param name="data">Конвертируемый документ.</param>
        /// <returns>Конвертированные данные об участниках электронного документооборота.</returns>
        private static FormalizedDocumentDocflowParticipantWithAgreement ConvertDocflowParticipantWithAgreement(ECD.ParticipantData data)
        {
            // Reuses the base participant conversion and copies its fields into the with-agreement
            // type. The Identifier copied here is never set by ConvertDocflowParticipant; the
            // caller assigns the real one from the header.
            if (data == null)
            {
                return null;
            }

            var participant = ConvertDocflowParticipant(data);
            return new FormalizedDocumentDocflowParticipantWithAgreement
            {
                AddressData = participant.AddressData,
                BankingData = participant.BankingData,
                ClassificatorCode = participant.ClassificatorCode,
                ContactData = participant.ContactData,
                FormCode = participant.FormCode,
                Identifier = participant.Identifier,
                Name = participant.Name,
                Inn = participant.Inn,
                Kpp = participant.Kpp,
                LegalForm = participant.LegalForm
            };
        }

        /// <summary>
        /// Конвертировать имя.
        /// </summary>
        /// <param name="name">Конвертируемое имя.</param>
        /// <returns>Конвертированное имя.</returns>
        private static PersonName ConvertFullName(ECD.FullName name)
        {
            // Maps Name, SecondName and Surname back onto first, middle and last names; null stays
            // null.
            if (name == null)
            {
                return null;
            }

            return new PersonName
            {
                FirstName = name.Name,
                MiddleName = name.SecondName,
                LastName = name.Surname
            };
        }

        /// <summary>
        /// Конвертировать адресные данные.
        /// </summary>
        /// <param name="addressData">Конвертируемые адресные данные.</param>
        /// <returns>Конвертированные адресные данные.</returns>
        private static Entity.AddressData ConvertAddressData(ECD.AddressData addressData)
        {
            // The foreign and Russian blocks are each converted only when present. The free-text
            // address is always copied.
            if (addressData == null)
            {
                return null;
            }

            return new Entity.AddressData()
            {
                ForeignAddress = addressData.ForeignAddressData == null ? null : new ForeignAddress
                {
                    Address = addressData.ForeignAddressData.Text,
                    CountryCode = addressData.ForeignAddressData.CountryCode
                },
                RussianAddress = addressData.RfAddressData == null ? null : new RussianAddress
                {
                    Apartment = addressData.RfAddressData.Apartment,
                    Building = addressData.RfAddressData.Buiding,
                    City = addressData.RfAddressData.City,
                    District = addressData.RfAddressData.District,
                    House = addressData.RfAddressData.House,
                    Locality = addressData.RfAddressData.Locality,
                    RegionCode = addressData.RfAddressData.RegionCode,
                    Street = addressData.RfAddressData.Street,
                    ZipCode = addressData.RfAddressData.ZipCode
                },
                AddressText = addressData.Text
            };
        }
    }
}
