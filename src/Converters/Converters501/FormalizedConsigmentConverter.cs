/*
 * Turns a parsed 5.01 ТОРГ-12 consignment into the library's FormalizedConsigmentDocument entity.
 * Convert is the single public entry point. It fills the operator and the document date. When the
 * inner document is present, it also builds a file identifier and the signer. When the consignment
 * description is present too, it builds the payer, seller, consignee, supplier, shipment data,
 * waybill, authority and goods table through private helpers. The helpers keep no state and each
 * maps one source subtree, returning null for an absent optional part. Payer and seller resolution
 * throw ArgumentException when no usable party is found, and optional numbers are taken only when
 * their paired Specified flag is set.
 */
using System;
using Jalmevo.Client.Api.Document.FormalizedConsigment_5_01;
using Jalmevo.Client.Api.Entity;
using System.Collections.Generic;

namespace Jalmevo.Client.Api.Converters.Converters501
{
    /// <summary>
    /// Конвертер ТОРГ-12 формата 5.01 в сущность библиотеки.
    /// </summary>
    internal class FormalizedConsigmentConverter
    {
        /// <summary>
        /// Конвертировать ТОРГ-12 в сущность библиотеки.
        /// </summary>
        /// <param name="document">ТОРГ-12.</param>
        /// <returns>Сущность библиотеки.</returns>
        public Entity.FormalizedConsigmentDocument Convert(Document.FormalizedConsigment_5_01.FormalizedConsigment document)
        {
            // A null source gives a null result rather than an exception.
            if (document == null)
                return null;

            // A new GUID is made on each call, so converting the same source twice gives different
            // fallback file identifiers; format "D" is the hyphenated 8-4-4-4-12 hex form, here
            // upper-cased.
            var uniqueDocumentId = Guid.NewGuid().ToString("D").ToUpper();

            // Operator is null when the participants block is absent; otherwise its identifier,
            // INN and name are copied from the operator information.
            var result = new Entity.FormalizedConsigmentDocument()
            {
                Operator = document.EdxParticipantsInformation == null ? null : new EdxOperator()
                {
                    Identifier = document.EdxParticipantsInformation.EdxOperatorInformation.EdxOperatorIdentifier,
                    Inn = document.EdxParticipantsInformation.EdxOperatorInformation.Inn,
                    Name = document.EdxParticipantsInformation.EdxOperatorInformation.Name
                },

                DocumentDateTime = GetDocumentDateTime(document.Document)
            };

            // Every other property depends on the inner document; without it the entity comes back
            // with only Operator and DocumentDateTime set.
            if (document.Document != null)
            {
                // Fallback file name of the form DP_OTORG12_<customer id>_<seller id>_<local date
                // as yyyyMMdd>_<GUID>; for customer "A" and seller "B" it reads
                // DP_OTORG12_A_B_<yyyyMMdd>_<GUID>. Without the participants block it is an empty
                // string.
                var fileId = document.EdxParticipantsInformation == null ? string.Empty : $"DP_OTORG12_{document.EdxParticipantsInformation.CustomerIdentifier}_{document.EdxParticipantsInformation.SellerIdentifier}_{System.DateTime.Now.ToString("yyyyMMdd")}_{uniqueDocumentId}";
                // An identifier carried by the source wins; the generated one is used only when
                // that is null, empty or whitespace, so the result is empty when both are missing.
                var consigmentFileIdentifier = string.IsNullOrWhiteSpace(document.FileIdentifier) ? fileId : document.FileIdentifier;

                result.ConsigmentFileIdentifier = consigmentFileIdentifier;
                result.ProgramVersion = document.ProgramVersion;
                // The signer is converted even when the consignment description is absent.
                result.Signer = GetSignerFromDocument(document.Document.Signer);

                if (document.Document.ConsigmentDescription != null)
                {
                    // The payer comes from the Payer element, or from the Consignee when no payer
                    // is given; in that case the consignee is also converted separately for the
                    // Consignee property below.
                    FormalizedDocumentDocflowParticipantWithAgreement payer = null;
                    if (document.Document.ConsigmentDescription.Payer != null)
                        payer = ConvertDocflowParticipantWithAgreement(document.Document.ConsigmentDescription.Payer);
                    else if (document.Document.ConsigmentDescription.Consignee != null)
                        payer = ConvertDocflowParticipantWithAgreement(document.Document.ConsigmentDescription.Consignee);

                    // Reached only when both Payer and Consignee are absent, because
                    // ConvertDocflowParticipantWithAgreement returns null only for null input.
                    if (payer == null)
                    {
                        throw new ArgumentException("Отсутствуют поля плательщика и грузополучателя.");
                    }

                    // ConvertDocflowParticipant never assigns Identifier, so the customer
                    // identifier from the participants block is the payer's only source of one;
                    // without that block it keeps the entity's initial value.
                    if (payer != null && document.EdxParticipantsInformation != null)
                    {
                        payer.Identifier = document.EdxParticipantsInformation.CustomerIdentifier;
                    }

                    // Additional information and authority are null when the consignment lacks
                    // those elements.
                    result.AdditionalInformation = ConvertAdditionalData(document);
                    result.Authority = ConvertAuthorityData(document);
                    result.Payer = payer;
                    result.Consignee = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Consignee);
                    // Number falls back to an empty string and Date to null when the Consignment
                    // element is missing; Date is also null whenever GetDateFromString yields no
                    // value.
                    result.Number = document.Document.ConsigmentDescription.Consignment == null ? string.Empty : document.Document.ConsigmentDescription.Consignment.DocumentNumber;
                    result.OperationTypeCode = document.Document.ConsigmentDescription.OperationTypeCode;
                    result.Date = document.Document.ConsigmentDescription.Consignment == null ? (System.DateTime?)null : ConverterUtils.GetDateFromString(document.Document.ConsigmentDescription.Consignment.DocumentDate);
                    // The seller and the table helpers receive the whole source document because
                    // each reads several of its branches.
                    result.Seller = GetSellerData(document);
                    // Supplier, shipment data and waybill are each null when their source element
                    // is absent.
                    result.Supplier = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Supplier);
                    result.ShipmentData = ConvertShipmentData(document.Document.ConsigmentDescription.ShipmentData);
                    result.WayBill = ConvertWaybillData(document.Document.ConsigmentDescription.Waybill);
                    result.Table = GetTableData(document);
                }
            }

            // Returned with whatever parts the source provided; absent optional parts appear as
            // null or empty values.
            return result;
        }

        /// <summary>
        /// Получить дату формирования документа.
        /// </summary>
        /// <param name="document">Дата формирования документа.</param>
        /// <returns>Дата и время формирования документа.</returns>
        /// <exception cref="ArgumentException">Дата и время некорректны.</exception>
        private System.DateTime? GetDocumentDateTime(Document.FormalizedConsigment_5_01.Document document)
        {
            // A null or empty date string gives null. A present date must combine with
            // CreationTime into a value, or the method throws. Waybill and authority dates behave
            // differently: when unparsed, they are simply left unset.
            if (string.IsNullOrEmpty(document.Date))
                return null;

            // Date and CreationTime are merged into one value by ConverterUtils.
            var documentDateTime = ConverterUtils.GetDateFromString(document.Date, document.CreationTime);
            if (documentDateTime.HasValue)
                return documentDateTime;

            throw new ArgumentException(string.Format("Дата и время формирования документа указаны в некорректном формате!"));
        }

        /// <summary>
        /// Получить таблицу товаров.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <returns>Коллекция полей таблицы товаров</returns>
        private static Entity.ConsigmentTable GetTableData(Document.FormalizedConsigment_5_01.FormalizedConsigment document)
        {
            // The description comes from the consignment's table description and the totals row
            // from its table; each is null when its source is missing.
            var consigmentTable = new Entity.ConsigmentTable()
            {
                Description = ConvertTableDescription(document.Document.ConsigmentDescription.Consignment.ConsigmentTableDescription),
                ResultString = ConvertTableResultString(document.Document.ConsigmentDescription.Consignment.Table)
            };

            // Products is filled with AddRange, so the entity keeps its own collection instance;
            // ConvertProducts never returns null, so an absent table adds nothing.
            consigmentTable.Products.AddRange(ConvertProducts(document.Document.ConsigmentDescription.Consignment.Table));

            return consigmentTable;
        }

        /// <summary>
        /// Конвертировать продукты.
        /// </summary>
        /// <param name="table">Таблица товаров.</param>
        /// <returns>Коллекция товаров.</returns>
        private static IEnumerable<ConsigmentProduct> ConvertProducts(Document.FormalizedConsigment_5_01.ConsigmentTable table)
        {
            // Returns a list in every case, empty when the table or its product rows are missing,
            // so callers can enumerate it without a null check.
            var result = new List<ConsigmentProduct>();
            if (table == null)
                return result;
            if (table.ProductData == null)
                return result;

            // One product is produced per source row, in source order.
            foreach (var item in table.ProductData)
            {
                // Brutto, tax amount, tax rate, amount excluding taxes and unit price are null
                // unless their Specified flag is set; Netto, the total including taxes, quantity
                // and the text fields are copied unconditionally. UnitRate is filled from Price.
                var product = new ConsigmentProduct()
                {
                    AdditionalInformation = item.DataField,
                    Articul = item.ProductArticul,
                    Brutto = item.BruttoSpecified ? item.Brutto : (decimal?)null,
                    Code = item.ProductCode,
                    ContainerType = item.ContainerType,
                    Description = item.ProductDescription,
                    Name = item.ProductName,
                    Netto = item.Netto,
                    Place = item.Place,
                    Quantity = item.PlaceAmount,
                    ProductNumber = item.IndexNumber,
                    Sort = item.ProductSort,
                    TaxAmount = item.TaxSumSpecified ? item.TaxSum : (decimal?)null,
                    TaxRate = item.TaxSpecified ? item.Tax : (decimal?)null,
                    TotalAmountExcludingTaxes = item.SumWithoutTaxSpecified ? item.SumWithoutTax : (decimal?)null,
                    TotalAmountIncludingTaxes = item.SumWithTax,
                    UnitCode = item.MeasureCode,
                    UnitName = item.MeasureName,
                    UnitRate = item.PriceSpecified ? item.Price : (decimal?)null
                };

                result.Add(product);
            }

            return result;
        }

        /// <summary>
        /// Конвертировать итоговую строку таблицы товаров.
        /// </summary>
        /// <param name="table">Таблица товаров.</param>
        /// <returns>Итоговая строка.</returns>
        private static Entity.ConsigmentTableResultString ConvertTableResultString(Document.FormalizedConsigment_5_01.ConsigmentTable table)
        {
            // No table or no totals row gives null.
            if (table == null)
                return null;

            if (table.SumString == null)
                return null;

            var item = table.SumString;
            var result = new Entity.ConsigmentTableResultString();

            // Brutto, Netto, tax amount and amount excluding taxes are stored as text through
            // ToString(), or as null when not specified; Quantity is copied unchanged.
            result.Brutto = item.BruttoSpecified ? item.Brutto.ToString() : null;
            result.Netto = item.NettoSpecified ? item.Netto.ToString() : null;
            result.Quantity = item.Amount;
            result.TaxAmount = item.TaxSumSpecified ? item.TaxSum.ToString() : null;
            result.TotalAmountExcludingTaxes = item.SumWithoutTaxSpecified ? item.SumWithoutTax.ToString() : null;
            // When the total including taxes is not specified, the property is not assigned and
            // keeps the entity's initial value instead of an explicit null.
            if (item.SumWithTaxSpecified)
                result.TotalAmountIncludingTaxes = item.SumWithTax;

            return result;
        }

        /// <summary>
        /// Конвертировать описание таблицы товаров.
        /// </summary>
        /// <param name="description">Описание таблицы товаров.</param>
        /// <returns>Описание таблицы товаров.</returns>
        private static Entity.ConsigmentTableDescription ConvertTableDescription(Document.FormalizedConsigment_5_01.ConsigmentTableDescription description)
        {
            if (description == null)
                return null;

            // Brutto and Netto become text only when specified; the counts and their Capital
            // counterparts are copied directly.
            var result = new Entity.ConsigmentTableDescription()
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
        /// Конвертировать данные о товаро-транспортной накладной.
        /// </summary>
        /// <param name="waybill">Товарно-транспортная накладная.</param>
        /// <returns>Данные о товаро-транспортной накладной.</returns>
        private static Entity.WayBill ConvertWaybillData(WaybillData waybill)
        {
            if (waybill == null)
                return null;

            // A missing or unparsed date leaves Date unassigned instead of throwing; the number is
            // copied in every case.
            var date = ConverterUtils.GetDateFromString(waybill.DocumentDate);

            var result = new Entity.WayBill()
            {
                Number = waybill.DocumentNumber
            };

            if (date.HasValue)
                result.Date = date.Value;

            return result;
        }

        /// <summary>
        /// Получить подписанта
        /// </summary>
        /// <param name="signer">Подписант.</param>
        /// <returns>Сущность библиотеки с данными о подписанте.</returns>
        private static Entity.Signer GetSignerFromDocument(SignerData signer)
        {
            // A Signer object is returned in every case, empty when the source signer is missing
            // or its Item is neither SignerIp nor SignerUl.
            var result = new Entity.Signer();

            if (signer == null)
                return result;

            // The IP branch fills IndividualEntrepreneur and includes the registration requisites.
            // The UL branch fills JuristicPerson and includes the job title. In both, a missing
            // FullName gives empty strings for all three name parts, not null.
            if (signer.Item is SignerIp)
            {
                var currentSigner = signer.Item as SignerIp;

                result.IndividualEntrepreneur.FirstName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.Name;
                result.IndividualEntrepreneur.LastName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.Surname;
                result.IndividualEntrepreneur.MiddleName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.SecondName;
                result.IndividualEntrepreneur.Inn = currentSigner.Inn;
                result.IndividualEntrepreneur.RegistrationRequisites = currentSigner.RegistrationData;
            }
            else if (signer.Item is SignerUl)
            {
                var currentSigner = signer.Item as SignerUl;

                result.JuristicPerson.FirstName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.Name;
                result.JuristicPerson.LastName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.Surname;
                result.JuristicPerson.MiddleName = currentSigner.FullName == null ? string.Empty : currentSigner.FullName.SecondName;
                result.JuristicPerson.Inn = currentSigner.Inn;
                result.JuristicPerson.JobTitle = currentSigner.Position;
            }

            return result;
        }

        /// <summary>
        /// Конвертировать информацию об отгрузке.
        /// </summary>
        /// <param name="data">Информация об отгрузке.</param>
        /// <returns>Сущность библиотеки с информацией об отгрузке.</returns>
        private static Entity.ShipmentData ConvertShipmentData(Document.FormalizedConsigment_5_01.ShipmentData data)
        {
            if (data == null)
                return null;

            // Each of the three officials is converted on its own and is null when absent; the
            // amounts, the date and the Capital fields are copied unchanged.
            var result = new Entity.ShipmentData()
            {
                Accountant = ConvertPersonData(data.Accountant),
                Allower = ConvertPersonData(data.Allower),
                Performer = ConvertPersonData(data.Performer),
                AttachmentPageAmount = data.AttachmentPageAmount,
                AttachmentPageAmountCapital = data.AttachmentPageAmountCapital,
                DateCapital = data.DateCapital,
                Sum = data.Sum,
                SumCapital = data.SumCapital,
            };

            return result;
        }

        /// <summary>
        /// Конвертировать информацию о лице отправителя или его представителя.
        /// </summary>
        /// <param name="person">Лицо, отпустившее груз.</param>
        /// <returns>Сущность библиотеки с информацией о лице отправителя или его представителя.</returns>
        private static Entity.Person ConvertPersonData(Official person)
        {
            if (person == null)
                return null;

            // The full name goes through ConvertFullName, so it is null when the source name is
            // missing while the position is still copied.
            var result = new Entity.Person()
            {
                FullName = ConvertFullName(person.FullName),
                Position = person.Position
            };

            return result;
        }

        /// <summary>
        /// Получить информацию о продавце.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <returns>Информация о продавце.</returns>
        private static FormalizedDocumentDocflowExtendedParticipant GetSellerData(Document.FormalizedConsigment_5_01.FormalizedConsigment document)
        {
            // The seller's identity comes from the inner Consignor element when the outer
            // Consignor exists, otherwise from Supplier. If the outer element exists but its inner
            // Consignor is null, Supplier is not tried and the method throws.
            FormalizedDocumentDocflowParticipant consignor = null;
            if (document.Document.ConsigmentDescription.Consignor != null)
                consignor = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Consignor.Consignor);
            else if (document.Document.ConsigmentDescription.Supplier != null)
                consignor = ConvertDocflowParticipant(document.Document.ConsigmentDescription.Supplier);

            if (consignor == null)
            {
                throw new ArgumentException("Отсутствуют поля поставщика и грузоотправителя");
            }

            // PrimaryActivityCode and Subdivision come only from the outer Consignor element, so
            // they are null whenever the seller was taken from Supplier.
            var consignorData = document.Document.ConsigmentDescription.Consignor;
            // Identifier is the seller identifier from the participants block, not a value from
            // the consignor data.
            var result = new FormalizedDocumentDocflowExtendedParticipant()
            {
                AddressData = consignor.AddressData,
                BankingData = consignor.BankingData,
                ClassificatorCode = consignor.ClassificatorCode,
                ContactData = consignor.ContactData,
                FormCode = consignor.FormCode,
                Identifier = document.EdxParticipantsInformation.SellerIdentifier,
                Inn = consignor.Inn,
                Kpp = consignor.Kpp,
                LegalForm = consignor.LegalForm,
                Name = consignor.Name,
                PrimaryActivityCode = consignorData == null ? null : consignorData.PrimaryActivityCode,
                Subdivision = consignorData == null ? null : consignorData.Subdivision
            };

            return result;
        }

        /// <summary>
        /// Конвертировать дополнительные данные.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <returns>Дополнительные данные.</returns>
        private static AdditionalInformation ConvertAdditionalData(Document.FormalizedConsigment_5_01.FormalizedConsigment document)
        {
            // Null when the consignment carries no information field; otherwise its identifier and
            // text are copied.
            if (document.Document.ConsigmentDescription.DataField == null)
                return null;

            var result = new AdditionalInformation()
            {
                FileIdentifier = document.Document.ConsigmentDescription.DataField.InformationFieldId,
                Text = document.Document.ConsigmentDescription.DataField.TextData
            };
            return result;
        }


        /// <summary>
        /// Получить данные о полномочиях.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <returns>Данные о полномочиях.</returns>
        private static Entity.Authority ConvertAuthorityData(Document.FormalizedConsigment_5_01.FormalizedConsigment document)
        {
            if (document.Document.ConsigmentDescription.Authority == null)
                return null;

            // The authority date follows the waybill rule: it is set only when GetDateFromString
            // yields a value.
            var date = ConverterUtils.GetDateFromString(document.Document.ConsigmentDescription.Authority.Date);

            var result = new Entity.Authority()
            {
                AdditionalData = document.Document.ConsigmentDescription.Authority.AdditionalData,
                DocumentNumber = document.Document.ConsigmentDescription.Authority.DocumentNumber,
                Name = document.Document.ConsigmentDescription.Authority.Name
            };

            if (date.HasValue)
                result.Date = date.Value;

            return result;
        }

        /// <summary>
        /// Сконвертировать участника ЭДО.
        /// </summary>
        /// <param name="data">Данные участника.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static FormalizedDocumentDocflowParticipant ConvertDocflowParticipant(Document.FormalizedConsigment_5_01.ParticipantData data)
        {
            if (data == null)
                return null;

            // Banking and contact entities are created even when the source lacks them, so every
            // converted participant has non-null BankingData and ContactData, possibly with empty
            // fields; AddressData, by contrast, is null when there is no address.
            var bankingData = new Entity.BankingData();
            if (data.BankingDetails != null)
            {
                bankingData.AccountNumber = data.BankingDetails.AccountNumber;

                // Bank name and Bik need the nested banking element, while the account number
                // needs only the outer one.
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

            var result = new FormalizedDocumentDocflowParticipant()
            {
                AddressData = ConvertAddressData(data.Address),
                BankingData = bankingData,
                ClassificatorCode = data.Okpo,
                ContactData = contactData,
            };

            // Without identification data, Inn, Kpp, FormCode, LegalForm and Name stay unassigned.
            if (data.IdentificationData != null)
            {
                // The presence of UlData decides the legal form. With it, the participant is UL
                // and takes Okopf, Inn, Kpp and the organization name from it. Without it, the
                // participant is FL and Inn comes from FlData, while FormCode, Kpp and the
                // organization name are empty strings.
                result.FormCode = data.IdentificationData.UlData == null ? string.Empty : data.IdentificationData.UlData.Okopf;
                result.Inn = data.IdentificationData.UlData == null ? data.IdentificationData.FlData.Inn : data.IdentificationData.UlData.Inn;
                result.Kpp = data.IdentificationData.UlData == null ? string.Empty : data.IdentificationData.UlData.Kpp;
                result.LegalForm = data.IdentificationData.UlData == null ? LegalFormType.FL : LegalFormType.UL;
                result.Name = new Name()
                {
                    Organization = data.IdentificationData.UlData == null ? string.Empty : data.IdentificationData.UlData.OrganizationName
                };
                // The person's name is added whenever FlData exists, even alongside UlData.
                if (data.IdentificationData.FlData != null)
                    result.Name.Person = ConvertFullName(data.IdentificationData.FlData.FullName);
            }

            return result;
        }

        /// <summary>
        /// Сконвертировать участника ЭДО с договором.
        /// </summary>
        /// <param name="data">Данные участника.</param>
        /// <returns>Сконвертированные данные.</returns>
        private static FormalizedDocumentDocflowParticipantWithAgreement ConvertDocflowParticipantWithAgreement(Document.FormalizedConsigment_5_01.ParticipantData data)
        {
            if (data == null)
                return null;

            // Reuses the plain participant conversion and copies its fields into the
            // agreement-bearing type; nothing agreement-specific is set here, and participant is
            // non-null because data was checked above.
            var participant = ConvertDocflowParticipant(data);

            var result = new FormalizedDocumentDocflowParticipantWithAgreement()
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

            return result;
        }

        /// <summary>
        /// Конвертировать Ф.И.О.
        /// </summary>
        /// <param name="name">Сложный тип Ф.И.О.</param>
        /// <returns>Ф.И.О.</returns>
        private static PersonName ConvertFullName(FullName name)
        {
            if (name == null)
                return null;

            // Name, SecondName and Surname map to first, middle and last name.
            var result = new PersonName()
            {
                FirstName = name.Name,
                MiddleName = name.SecondName,
                LastName = name.Surname
            };

            return result;
        }

        /// <summary>
        /// Сконвертировать адрес.
        /// </summary>
        /// <param name="addressData">Адрес.</param>
        /// <returns>Сконвертированный адрес.</returns>
        private static Entity.AddressData ConvertAddressData(Document.FormalizedConsigment_5_01.AddressData addressData)
        {
            if (addressData == null)
                return null;

            // The foreign and Russian parts are each null when missing, while the text is copied
            // regardless, so an address can have only free text. The Russian building number comes
            // from the source field Buiding.
            var result = new Entity.AddressData()
            {
                ForeignAddress = addressData.ForeignAddressData == null ? null : new ForeignAddress()
                {
                    Address = addressData.ForeignAddressData.Text,
                    CountryCode = addressData.ForeignAddressData.CountryCode
                },
                RussianAddress = addressData.RfAddressData == null ? null : new RussianAddress()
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
                AddressText = addressData.Text,
            };
            return result;
        }
    }
}
