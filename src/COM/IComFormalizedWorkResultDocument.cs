/*
 * Declares the dual COM contract for a work acceptance statement. It carries title, number, time,
 * vendor, customer, official person, works description, economic-life content and document
 * details. Many string members carry length or presence rules through validation attributes. The
 * document can be validated, imported from an XML string or file, and signed by thumbprint, an
 * existing signature file or signature bytes.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedWorkResultDocument
    {
        /// <summary>
        /// Length is bounded from 1 to 2000 characters, so an empty title falls below MinLength.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Заголовок")]
        String Title { get; set; }
        String ExternalIdentifier { get; set; }
        String InternalIdentifier { get; set; }
        ComListWrapper Signers { get; }
        WorkOfficialPerson WorkOfficialPerson { get; }
        FormalizedStatementWorksDescription WorksDescription { get; }
        AdditionalInformation AdditionalInformation { get; set; }
        String StatementDate { get; set; }

        Boolean ResignRequired { get; }

        /// <summary>
        /// DocumentFileIdentifier and FileIdentifier carry identical limits and the same
        /// PropertyName, so a message naming the file identifier can come from either property.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла")]
        String DocumentFileIdentifier { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла")]
        String FileIdentifier { get; set; }

        EdxOperator Operator { get; }

        String Date { get; set; }

        IEnumerable<String> CertificateForSign { get; }

        IEnumerable<Byte[]> Signatures { get; }

        /// <summary>
        /// Limits differ per field: up to 256 characters for the number and 40 for the program
        /// version, against 200 for the file identifiers.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер акта выполненных работ")]
        String Number { get; set; }

        [Required("\"Время формирования документа\"")]
        String DocumentTime { get; set; }

        String FirstDocumentNumber { get; set; }

        EconomicLifeParticipiantInfo Vendor { get; }
        EconomicLifeParticipiantInfo Customer { get; }

        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия программы, с помощью которой сформирован файл")]
        String ProgramVersion { get; set; }

        Boolean Validate(out String[] errors);

        /// <summary>
        /// The ManualValidation marker sets Sender and Recipient apart from the attribute rules on
        /// the other members.
        /// </summary>
        [ManualValidation]
        EdoParticipant Sender { get; set; }

        [ManualValidation]
        EdoParticipant Recipient { get; set; }

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String filePath);

        void AddExistingSignature(Byte[] signature);

        String DealNumber { get; set; }

        void ImportFromXmlString(String xml);

        void ImportFromXmlFile(String filePath);

        Entity.Knd1175012.SodFhZh2 ContentOfEconomicalLife2 { get; set; }

        Entity.Knd1175012.SvDokPru DocumentDetails { get; set; }

        [Required("\"Наименование экономического субъекта\"")]
        String EconomicSubjectName { get; set; }

        String ReasonOfTrust { get; set; }

        ComListWrapper LinkedDocuments { get; }
    }
}
