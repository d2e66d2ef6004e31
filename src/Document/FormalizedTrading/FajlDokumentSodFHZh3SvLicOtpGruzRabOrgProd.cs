using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedTrading
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string osnPolnField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost
        {
            get {
                return this.dolzhnostField;
            }
            set {
                this.dolzhnostField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved
        {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln
        {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh3TranNakl
    {

        private string nomTranNaklField;

        private string dataTranNaklField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string NomTranNakl
        {
            get
            {
                return this.nomTranNaklField;
            }
            set
            {
                this.nomTranNaklField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string DataTranNakl
        {
            get
            {
                return this.dataTranNaklField;
            }
            set
            {
                this.dataTranNaklField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentPodpisant
    {

        private object itemField;

        private FajlDokumentPodpisantOblPoln oblPolnField;

        private FajlDokumentPodpisantStatus statusField;

        private string osnPolnField;

        private string osnPolnOrgField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SvFlTip))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlDokumentPodpisantJuL))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlDokumentPodpisantOblPoln OblPoln
        {
            get
            {
                return this.oblPolnField;
            }
            set
            {
                this.oblPolnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlDokumentPodpisantStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln
        {
            get
            {
                return this.osnPolnField;
            }
            set
            {
                this.osnPolnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OsnPolnOrg
        {
            get
            {
                return this.osnPolnOrgField;
            }
            set
            {
                this.osnPolnOrgField = value;
            }
        }
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentPodpisantJuL
    {

        private FIOTip fIOField;

        private string iNNJuLField;

        private string naimOrgField;

        private string dolzhnField;

        private string inyeSvedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this.fIOField;
            }
            set
            {
                this.fIOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL
        {
            get
            {
                return this.iNNJuLField;
            }
            set
            {
                this.iNNJuLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg
        {
            get
            {
                return this.naimOrgField;
            }
            set
            {
                this.naimOrgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn
        {
            get
            {
                return this.dolzhnField;
            }

            set
            {
                this.dolzhnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved
        {
            get
            {
                return this.inyeSvedField;
            }
        
            set
            {
                this.inyeSvedField = value;
            }
        }
    }
}
