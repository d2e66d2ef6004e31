using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedTradingCustomerTitle
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class FormalizedTradingCustomerTitle
    {

        private FajlSvUchDokObor svUchDokOborField;

        private FajlDokument dokumentField;

        private string idFajlField;

        private string versProgField;

        private FajlVersForm versFormField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FajlSvUchDokObor SvUchDokObor
        {
            get
            {
                return this.svUchDokOborField;
            }
            set
            {
                this.svUchDokOborField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public FajlDokument Dokument
        {
            get
            {
                return this.dokumentField;
            }
            set
            {
                this.dokumentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFajl
        {
            get
            {
                return this.idFajlField;
            }
            set
            {
                this.idFajlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg
        {
            get
            {
                return this.versProgField;
            }
            set
            {
                this.versProgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FajlVersForm VersForm
        {
            get
            {
                return this.versFormField;
            }
            set
            {
                this.versFormField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlSvUchDokObor
    {

        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;

        private string idOtprField;

        private string idPolField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr
        {
            get
            {
                return this.svOJeDOtprField;
            }
            set
            {
                this.svOJeDOtprField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr
        {
            get
            {
                return this.idOtprField;
            }
            set
            {
                this.idOtprField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdPol
        {
            get
            {
                return this.idPolField;
            }
            set
            {
                this.idPolField = value;
            }
        }
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlSvUchDokOborSvOJeDOtpr
    {

        private string naimOrgField;

        private string iNNJuLField;

        private string idJeDOField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdJeDO
        {
            get
            {
                return this.idJeDOField;
            }
            set
            {
                this.idJeDOField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvIPTip
    {

        private FIOTip fIOField;

        private string iNNFLField;

        private string svGosRegIPField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this.iNNFLField;
            }
            set
            {
                this.iNNFLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP
        {
            get
            {
                return this.svGosRegIPField;
            }
            set
            {
                this.svGosRegIPField = value;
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FIOTip
    {

        private string familijaField;

        private string imjaField;

        private string otchestvoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familija
        {
            get
            {
                return this.familijaField;
            }
            set
            {
                this.familijaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imja
        {
            get
            {
                return this.imjaField;
            }
            set
            {
                this.imjaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo
        {
            get
            {
                return this.otchestvoField;
            }
            set
            {
                this.otchestvoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvFlTip
    {

        private FIOTip fIOField;

        private string iNNFLField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this.iNNFLField;
            }
            set
            {
                this.iNNFLField = value;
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokument
    {

        private FajlDokumentIdDokPTPr idDokPTPrField;

        private FajlDokumentSodFHZh4 sodFHZh4Field;

        private FajlDokumentPodpisant[] podpisantField;

        private FajlDokumentKND kNDField;

        private string dataInfPokField;

        private string vremInfPokField;

        private string naimJekonSubSostField;

        private string osnDoverOrgSostField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдДокПТПр")]
        public FajlDokumentIdDokPTPr IdDokPTPr
        {
            get
            {
                return this.idDokPTPrField;
            }
            set
            {
                this.idDokPTPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
        public FajlDokumentSodFHZh4 SodFHZh4
        {
            get
            {
                return this.sodFHZh4Field;
            }
            set
            {
                this.sodFHZh4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlDokumentPodpisant[] Podpisant
        {
            get
            {
                return this.podpisantField;
            }
            set
            {
                this.podpisantField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlDokumentKND KND
        {
            get
            {
                return this.kNDField;
            }
            set
            {
                this.kNDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string DataInfPok
        {
            get
            {
                return this.dataInfPokField;
            }
            set
            {
                this.dataInfPokField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string VremInfPok
        {
            get
            {
                return this.vremInfPokField;
            }
            set
            {
                this.vremInfPokField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimJekonSubSost
        {
            get
            {
                return this.naimJekonSubSostField;
            }
            set
            {
                this.naimJekonSubSostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string OsnDoverOrgSost
        {
            get
            {
                return this.osnDoverOrgSostField;
            }
            set
            {
                this.osnDoverOrgSostField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentIdDokPTPr
    {

        private string[] jepField;

        private string idFajlInfPrField;

        private string dataFajlInfPrField;

        private string vremFajlInfPrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] JeP
        {
            get
            {
                return this.jepField;
            }
            set
            {
                this.jepField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string IdFajlInfPr
        {
            get
            {
                return this.idFajlInfPrField;
            }
            set
            {
                this.idFajlInfPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string DataFajlInfPr
        {
            get
            {
                return this.dataFajlInfPrField;
            }
            set
            {
                this.dataFajlInfPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string VremFajlInfPr
        {
            get
            {
                return this.vremFajlInfPrField;
            }
            set
            {
                this.vremFajlInfPrField = value;
            }
        }
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4
    {

        private FajlDokumentSodFHZh4GruzPoluchil gruzPoluchilField;

        private string vidOperaciiField;

        private FajlDokumentSodFHZh4InfPolFHZh4 infPolFHZh4Field;

        private string naimDokOprPrField;

        private string nomDokPTPrField;

        private string dataDokPTPrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолучил")]
        public FajlDokumentSodFHZh4GruzPoluchil GruzPoluchil
        {
            get
            {
                return this.gruzPoluchilField;
            }
            set
            {
                this.gruzPoluchilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВидОперации")]
        public string VidOperacii
        {
            get
            {
                return this.vidOperaciiField;
            }
            set
            {
                this.vidOperaciiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public FajlDokumentSodFHZh4InfPolFHZh4 InfPolFHZh4
        {
            get
            {
                return this.infPolFHZh4Field;
            }
            set
            {
                this.infPolFHZh4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string NaimDokOprPr
        {
            get
            {
                return this.naimDokOprPrField;
            }
            set
            {
                this.naimDokOprPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокПТПр")]
        public string NomDokPTPr
        {
            get
            {
                return this.nomDokPTPrField;
            }
            set
            {
                this.nomDokPTPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокПТПр")]
        public string DataDokPTPr
        {
            get
            {
                return this.dataDokPTPrField;
            }
            set
            {
                this.dataDokPTPrField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchil
    {

        private FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz svLicPolGruzField;

        private string sodOperField;

        private string dataPoluchField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицПолГруз")]
        public FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz SvLicPolGruz
        {
            get
            {
                return this.svLicPolGruzField;
            }
            set
            {
                this.svLicPolGruzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper
        {
            get
            {
                return this.sodOperField;
            }
            set
            {
                this.sodOperField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПолуч")]
        public string DataPoluch
        {
            get
            {
                return this.dataPoluchField;
            }
            set
            {
                this.dataPoluchField = value;
            }
        }
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruz
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПок", typeof(FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok))]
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLico
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПол", typeof(FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoPredOrgPol))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoFL))]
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
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoPredOrgPol
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string naimOrgPolField;

        private string osnDoverOrgPolField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost
        {
            get
            {
                return this.dolzhnostField;
            }
            set
            {
                this.dolzhnostField = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПол")]
        public string NaimOrgPol
        {
            get
            {
                return this.naimOrgPolField;
            }
            set
            {
                this.naimOrgPolField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПол")]
        public string OsnDoverOrgPol
        {
            get
            {
                return this.osnDoverOrgPolField;
            }
            set
            {
                this.osnDoverOrgPolField = value;
            }
        }
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzInLicoFL
    {

        private FIOTip fIOField;

        private string osnDoverFLField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛ")]
        public string OsnDoverFL
        {
            get
            {
                return this.osnDoverFLField;
            }
            set
            {
                this.osnDoverFLField = value;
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
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4GruzPoluchilSvLicPolGruzRabOrgPok
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string osnPolnField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost
        {
            get
            {
                return this.dolzhnostField;
            }
            set
            {
                this.dolzhnostField = value;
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4InfPolFHZh4
    {

        private FajlDokumentSodFHZh4InfPolFHZh4TekstInf[] tekstInfField;

        private string idFajlInfPolField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public FajlDokumentSodFHZh4InfPolFHZh4TekstInf[] TekstInf
        {
            get
            {
                return this.tekstInfField;
            }
            set
            {
                this.tekstInfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol
        {
            get
            {
                return this.idFajlInfPolField;
            }
            set
            {
                this.idFajlInfPolField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FajlDokumentSodFHZh4InfPolFHZh4TekstInf
    {

        private string identifField;

        private string znachenField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif
        {
            get
            {
                return this.identifField;
            }
            set
            {
                this.identifField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen
        {
            get
            {
                return this.znachenField;
            }
            set
            {
                this.znachenField = value;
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
