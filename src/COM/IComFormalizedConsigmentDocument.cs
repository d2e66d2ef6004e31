/*
 * Declares a formalized consignment note as a dual COM interface. It holds consignee, supplier,
 * payer and seller, along with authority, waybill, goods table, shipment data, signer,
 * identifiers, number and date. It can be validated, exported to an XML string, imported from an
 * XML file and signed by thumbprint or an existing signature file.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedConsigmentDocument
    {
        String ConsigmentFileIdentifier { get; }
        String ProgramVersion { get; set; }
        FileData DataImage { get; set; }
        FormalizedDocumentDocflowParticipant Consignee { get; }
        FormalizedDocumentDocflowParticipant Supplier { get; }
        /// <summary>
        /// Required sits on get-only objects here, as with Seller and Signer, so callers cannot
        /// assign these parties and only work with the instances the document returns.
        /// </summary>
        [Required("\"Данные покупателя\"")]
        FormalizedDocumentDocflowParticipantWithAgreement Payer { get; }
        Authority Authority { get; set; }
        String OperationTypeCode { get; set; }
        WayBill WayBill { get; set; }
        ConsigmentTable Table { get; set; }
        ShipmentData ShipmentData { get; set; }
        AdditionalInformation AdditionalInformation { get; set; }
        [Required("\"Данные грузоотправителя\"")]
        FormalizedDocumentDocflowExtendedParticipant Seller { get; }
        EdxOperator Operator { get; }
        [Required("\"Данные подписанта документа\"")]
        Signer Signer { get; }
        string ExternalIdentifier { get; set; }
        string InternalIdentifier { get; set; }
        DocumentType Type { get; }
        string Date { get; set; }
        string Number { get; set; }

        Boolean Validate(out String[] errors);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);

        void ImportFromXmlFile(String _filePath);

        String ExportToXmlString();

        ComListWrapper LinkedDocuments { get; }
    }
}
