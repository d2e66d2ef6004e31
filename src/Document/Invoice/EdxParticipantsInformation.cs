/*
 * Maps the ФайлСвУчДокОбор element and its СвОЭДОтпр child for XmlSerializer:
 * EdxParticipantsInformation holds two identifier attributes and one EdxOperatorInformation, which
 * holds three attributes. Values pass through plain properties with no checks, and any null one
 * simply drops its attribute or element.
 */
namespace Jalmevo.Client.Api.Document.Invoice
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Anonymous type, so the schema nests it under its parent element; XmlRoot applies when it is
    /// serialized alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор")]
    public class EdxParticipantsInformation {
        
        private EdxOperatorInformation _edxoperatorinformation;
        
        private string _selleridentifier;
        
        private string _customeridentifier;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public EdxOperatorInformation EdxOperatorInformation {
            get {
                return this._edxoperatorinformation;
            }
            set {
                this._edxoperatorinformation = value;
            }
        }
        
        /// <summary>
        /// The serializer goes by ИдОтпр and ИдПок, not the property names, so renaming
        /// SellerIdentifier or CustomerIdentifier leaves the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string SellerIdentifier {
            get {
                return this._selleridentifier;
            }
            set {
                this._selleridentifier = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
        public string CustomerIdentifier {
            get {
                return this._customeridentifier;
            }
            set {
                this._customeridentifier = value;
            }
        }
    }
    
    /// <summary>
    /// Uses the attribute names НаимОрг and ИННЮЛ that UchastnikTipIdSvSvUL also uses, but the
    /// classes are unrelated, so edits to one do not carry over to the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
    public class EdxOperatorInformation {
        
        private string _name;
        
        private string _inn;
        
        private string _edxoperatoridentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        /// <summary>
        /// Kept as a string and written verbatim when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string EdxOperatorIdentifier {
            get {
                return this._edxoperatoridentifier;
            }
            set {
                this._edxoperatoridentifier = value;
            }
        }
    }
}
