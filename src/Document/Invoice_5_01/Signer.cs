/*
 * Maps an invoice's signer section for XmlSerializer. Signer.Item must hold a
 * PersonSignerInformation, which is written as the ИП element, or an
 * OrganizationSignerInformation, which is written as ЮЛ. On reading, the element name decides
 * which of the two is created. Both variants carry the ФИО name element, but each has its own
 * taxpayer attribute and its own extra attribute.
 */
namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public partial class Signer
    {
        /// <remarks/>
        [XmlElement("ИП", typeof(PersonSignerInformation))]
        [XmlElement("ЮЛ", typeof(OrganizationSignerInformation))]
        public object Item { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП")]
    public partial class PersonSignerInformation {

        private NameType _name;

        /// <summary>
        /// Serialized as the ИННФЛ attribute; a null value leaves the attribute out.
        /// </summary>
        private string _inn;

        /// <summary>
        /// Bound to СвГосРегИП, an attribute that only the individual-entrepreneur signer has.
        /// </summary>
        private string _personstateregistrationcertificaterequisites;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public NameType Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return _inn;
            }
            set {
                _inn = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string PersonStateRegistrationCertificateRequisites {
            get {
                return _personstateregistrationcertificaterequisites;
            }
            set {
                _personstateregistrationcertificaterequisites = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
    public partial class OrganizationSignerInformation {
        
        private NameType _name;
        
        /// <summary>
        /// Has the same property name, Inn, as the individual signer but maps to ИННЮЛ, so code
        /// that reads Inn through Item must check the runtime type first.
        /// </summary>
        private string _inn;
        
        /// <summary>
        /// Serialized as the Должн attribute, which takes the place of СвГосРегИП in this variant.
        /// </summary>
        private string _position;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public NameType Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return _inn;
            }
            set {
                _inn = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Position {
            get {
                return _position;
            }
            set {
                _position = value;
            }
        }
    }
}
