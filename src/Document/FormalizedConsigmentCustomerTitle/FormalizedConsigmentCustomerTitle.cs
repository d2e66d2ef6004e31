/*
 * Maps the root "Файл" element to an object tree whose nested types hold the child elements and
 * attributes, and exposes that tree as an IFileData file. Callers fill the properties, then read
 * Name and Image to get a file name and the serialized bytes. Deserialize turns such bytes back
 * into the object tree.
 */
namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle {

    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using Jalmevo.TTC.Container.Interfaces;
    using Jalmevo.Client.Api.Utils;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class FormalizedConsigmentCustomerTitle : IFileData {
        
        private FailSvUchDokObor svUchDokOborField;
        
        private FailDokument dokumentField;
        
        private string idFailField;
        
        private string versProgField;
        
        private FailVersForm versFormField;
       
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FailSvUchDokObor SvUchDokObor {
            get {
                return this.svUchDokOborField;
            }
            set {
                this.svUchDokOborField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public FailDokument Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFail {
            get {
                return this.idFailField;
            }
            set {
                this.idFailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg {
            get {
                return this.versProgField;
            }
            set {
                this.versProgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FailVersForm VersForm {
            get {
                return this.versFormField;
            }
            set {
                this.versFormField = value;
            }
        }

        #region IFileData impl

        /// <summary>
        /// Returns the encoding for code page 1251, fetched anew on each read.
        /// </summary>
        public Encoding Encoding {
            get {
                return Encoding.GetEncoding(1251);
            }
        }

        /// <summary>
        /// Depends only on IdFail. IdFail "ABC" gives "ABC.xml", and a null IdFail gives ".xml"
        /// because string.Format writes null as empty.
        /// </summary>
        public string Name
        {
            get {
                return string.Format("{0}.xml", IdFail);
            }
        }

        /// <summary>
        /// Serialized afresh on every read, so the next Image reflects any property change, and
        /// each read repeats the work.
        /// </summary>
        public byte[] Image
        {
            get {
                return this.SerializeToXmlBytes();
            }
        }

        #endregion

        public static FormalizedConsigmentCustomerTitle Deserialize(byte[] data)
        {
            // A null data array makes the MemoryStream constructor throw ArgumentNullException
            // before any parsing starts.
            using (var ms = new MemoryStream(data))
            using (var tr = new XmlTextReader(ms))
            {
                // Turns off namespace processing, so prefixed names are read as plain names.
                tr.Namespaces = false;
                // With no resolver set, external resources referenced from the document are not
                // fetched.
                tr.XmlResolver = null;

                var xs = new XmlSerializer(typeof(FormalizedConsigmentCustomerTitle));
                // Input that fails to parse, or whose root is not the "Файл" element, makes the
                // serializer throw InvalidOperationException.
                return (FormalizedConsigmentCustomerTitle)xs.Deserialize(tr);
            }
        }
    }
}
