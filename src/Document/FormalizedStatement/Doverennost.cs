/*
 * Defines plain data classes that XmlSerializer maps to and from XML, with every element and
 * attribute name fixed by the Cyrillic strings in the attributes rather than by the property
 * names. Each property is a bare get/set over a private field, with no validation, conversion or
 * defaults, so text a caller sets is written unchanged and text read back is stored unchanged.
 * DoverennostTip, DolzhLicoTip, UchastnikTip and AdresTip are the larger shapes; they nest the
 * anonymous helper classes and reuse FIOTip, KontaktTip and the two address classes. No call order
 * is needed: a graph is built by assignment and handed to a serializer.
 */
namespace Jalmevo.Client.Api.Document.FormalizedStatement
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Holds two child elements and two attributes. The root element ДоверенностьТип is written
    /// with no namespace, and IsNullable=true lets a null instance serialized as the root come out
    /// as an element marked xsi:nil instead of being dropped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТип", Namespace="", IsNullable=true)]
    public class DoverennostTip {
        
        /// <summary>
        /// Both part fields start null, so a new DoverennostTip writes only its non-null attributes
        /// until the caller assigns the parts.
        /// </summary>
        private DoverennostTipVydanaKem _vydanakem;
        
        private DoverennostTipVydanaKomu _vydanakomu;
        
        private string _nomdoveren;
        
        private string _datadoveren;
        
        /// <summary>
        /// A null VydanaKem leaves the ВыданаКем element out on writing, and when that element is
        /// missing on reading the property stays null, so consumers must check it before
        /// dereferencing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКем")]
        public DoverennostTipVydanaKem VydanaKem {
            get {
                return this._vydanakem;
            }
            set {
                this._vydanakem = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКому")]
        public DoverennostTipVydanaKomu VydanaKomu {
            get {
                return this._vydanakomu;
            }
            set {
                this._vydanakomu = value;
            }
        }
        
        /// <summary>
        /// Both attributes are optional strings: a null value drops the attribute, and any non-null
        /// text is written exactly as set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДоверен")]
        public string NomDoveren {
            get {
                return this._nomdoveren;
            }
            set {
                this._nomdoveren = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so the serializer never parses or formats it as a date; the text set
        /// is written verbatim and the text read is kept verbatim, leaving the date layout to
        /// callers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДоверен")]
        public string DataDoveren {
            get {
                return this._datadoveren;
            }
            set {
                this._datadoveren = value;
            }
        }
    }
    
    /// <summary>
    /// AnonymousType=true makes the serializer treat this class as a local type of the element that
    /// holds it; its XmlRoot name only matters when an instance is serialized on its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКем")]
    public class DoverennostTipVydanaKem {
        
        private FIOTip _fio;
        
        private string _naimorgkem;
        
        private string _dolzhnkem;
        
        private string _dopsvedkem;
        
        /// <summary>
        /// FIOTip is shared with ВыданаКому, DolzhLicoTip and the ФИОИП element of
        /// UchastnikTipIdSvSvFL, so any change to FIOTip alters all four layouts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        /// <summary>
        /// NaimOrgKem, DolzhnKem and DopSvedKem are independent optional attributes; none depends
        /// on another or on FIO being set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргКем")]
        public string NaimOrgKem {
            get {
                return this._naimorgkem;
            }
            set {
                this._naimorgkem = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДолжнКем")]
        public string DolzhnKem {
            get {
                return this._dolzhnkem;
            }
            set {
                this._dolzhnkem = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКем")]
        public string DopSvedKem {
            get {
                return this._dopsvedkem;
            }
            set {
                this._dopsvedkem = value;
            }
        }
    }
    
    /// <summary>
    /// Carries its three parts only as attributes, so it writes as an element with no children
    /// under whichever name the holder gives it, ФИО or ФИОИП. All three are optional: a null part
    /// drops its attribute, and an all-null instance writes an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип", Namespace="", IsNullable=true)]
    public class FIOTip {
        
        private string _familiya;
        
        private string _imya;
        
        private string _otchestvo;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya {
            get {
                return this._familiya;
            }
            set {
                this._familiya = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya {
            get {
                return this._imya;
            }
            set {
                this._imya = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo {
            get {
                return this._otchestvo;
            }
            set {
                this._otchestvo = value;
            }
        }
    }
    
    /// <summary>
    /// A separate class from the ВыданаКем part even though both hold a ФИО child: this one has a
    /// Должн attribute and its own ДопСведКому attribute and lacks NaimOrgKem, so instances of the
    /// two cannot be swapped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКому")]
    public class DoverennostTipVydanaKomu {
        
        private FIOTip _fio;
        
        private string _dolzhn;
        
        private string _dopsvedkomu;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn {
            get {
                return this._dolzhn;
            }
            set {
                this._dolzhn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКому")]
        public string DopSvedKomu {
            get {
                return this._dopsvedkomu;
            }
            set {
                this._dopsvedkomu = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a ФИО child with a Должность attribute. No other class here holds a DolzhLicoTip, so
    /// ДолжЛицоТип is the element name whenever it is written directly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛицоТип", Namespace="", IsNullable=true)]
    public class DolzhLicoTip {
        
        private FIOTip _fio;
        
        private string _dolzhnost;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this._fio;
            }
            set {
                this._fio = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost {
            get {
                return this._dolzhnost;
            }
            set {
                this._dolzhnost = value;
            }
        }
    }
    
    /// <summary>
    /// The three children are separate properties rather than a typed choice, so the serializer
    /// writes every one that is non-null; a caller wanting a single address form must leave the
    /// other two null, and reading fills whichever elements are present.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдресТип", Namespace="", IsNullable=true)]
    public class AdresTip {
        
        private AdrRF1Tip _adrrf;
        
        private string _adrtekst;
        
        private AdrInoTip _adrino;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ")]
        public AdrRF1Tip AdrRF {
            get {
                return this._adrrf;
            }
            set {
                this._adrrf = value;
            }
        }
        
        /// <summary>
        /// A text element here, while AdrInoTip carries a value under the same name АдрТекст as an
        /// attribute; the two mappings are independent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("АдрТекст")]
        public string AdrTekst {
            get {
                return this._adrtekst;
            }
            set {
                this._adrtekst = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АдрИно")]
        public AdrInoTip AdrIno {
            get {
                return this._adrino;
            }
            set {
                this._adrino = value;
            }
        }
    }
    
    /// <summary>
    /// Each address part is a string attribute, so values such as Indeks or KodRegion keep leading
    /// zeros and any letters exactly as set; none is required or checked, and every null part is
    /// simply omitted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдрРФ1Тип", Namespace="", IsNullable=true)]
    public class AdrRF1Tip {
        
        private string _indeks;
        
        private string _kodregion;
        
        private string _raion;
        
        private string _gorod;
        
        private string _naselpunkt;
        
        private string _ulica;
        
        private string _dom;
        
        private string _korpus;
        
        private string _kvart;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Indeks {
            get {
                return this._indeks;
            }
            set {
                this._indeks = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string KodRegion {
            get {
                return this._kodregion;
            }
            set {
                this._kodregion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Raion {
            get {
                return this._raion;
            }
            set {
                this._raion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string Gorod {
            get {
                return this._gorod;
            }
            set {
                this._gorod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this._naselpunkt;
            }
            set {
                this._naselpunkt = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                this._ulica = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string Dom {
            get {
                return this._dom;
            }
            set {
                this._dom = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this._korpus;
            }
            set {
                this._korpus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Kvart {
            get {
                return this._kvart;
            }
            set {
                this._kvart = value;
            }
        }
    }
    
    /// <summary>
    /// Two optional string attributes, KodStr and AdrTekst, written verbatim; it appears under
    /// АдрИно inside AdresTip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдрИноТип", Namespace="", IsNullable=true)]
    public class AdrInoTip {
        
        private string _kodstr;
        
        private string _adrtekst;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string KodStr {
            get {
                return this._kodstr;
            }
            set {
                this._kodstr = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string AdrTekst {
            get {
                return this._adrtekst;
            }
            set {
                this._adrtekst = value;
            }
        }
    }
    
    /// <summary>
    /// With both Tlf and Faks null, the object still writes an empty Контакт element, because only
    /// a null KontaktTip reference makes the serializer omit the element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("КонтактТип", Namespace="", IsNullable=true)]
    public class KontaktTip {
        
        private string _tlf;
        
        private string _faks;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Tlf {
            get {
                return this._tlf;
            }
            set {
                this._tlf = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Факс")]
        public string Faks {
            get {
                return this._faks;
            }
            set {
                this._faks = value;
            }
        }
    }
    
    /// <summary>
    /// Gathers the ИдСв, Адрес, Контакт and БанкРекв children plus one ОКПО attribute. With no
    /// Order set on the element attributes, child elements follow member order as reflection
    /// returns it, in practice declaration order, so moving a property here moves its element in
    /// the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТип", Namespace="", IsNullable=true)]
    public class UchastnikTip {
        
        private UchastnikTipIdSv _idsv;
        
        private AdresTip _adres;
        
        private KontaktTip _kontakt;
        
        private UchastnikTipBankRekv _bankrekv;
        
        private string _okpo;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public UchastnikTipIdSv IdSv {
            get {
                return this._idsv;
            }
            set {
                this._idsv = value;
            }
        }
        
        /// <summary>
        /// AdresTip and KontaktTip can also be roots named АдресТип and КонтактТип on their own;
        /// here they appear under the names Адрес and Контакт instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AdresTip Adres {
            get {
                return this._adres;
            }
            set {
                this._adres = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public KontaktTip Kontakt {
            get {
                return this._kontakt;
            }
            set {
                this._kontakt = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public UchastnikTipBankRekv BankRekv {
            get {
                return this._bankrekv;
            }
            set {
                this._bankrekv = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this._okpo;
            }
            set {
                this._okpo = value;
            }
        }
    }
    
    /// <summary>
    /// SvUL and SvFL are two independent properties, unlike the object Item choices in the invoice
    /// classes, so both elements are written if both are set; callers choose one by leaving the
    /// other null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСв")]
    public class UchastnikTipIdSv {
        
        private UchastnikTipIdSvSvUL _svul;
        
        private UchastnikTipIdSvSvFL _svfl;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ")]
        public UchastnikTipIdSvSvUL SvUL {
            get {
                return this._svul;
            }
            set {
                this._svul = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ")]
        public UchastnikTipIdSvSvFL SvFL {
            get {
                return this._svfl;
            }
            set {
                this._svfl = value;
            }
        }
    }
    
    /// <summary>
    /// All four identifiers are strings, so digit counts and leading zeros pass through unchanged;
    /// the serializer does no length or format validation on them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСвСвЮЛ")]
    public class UchastnikTipIdSvSvUL {
        
        private string _naimorg;
        
        private string _innul;
        
        private string _kpp;
        
        private string _okopf;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this._naimorg;
            }
            set {
                this._naimorg = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNUL {
            get {
                return this._innul;
            }
            set {
                this._innul = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP {
            get {
                return this._kpp;
            }
            set {
                this._kpp = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКОПФ")]
        public string OKOPF {
            get {
                return this._okopf;
            }
            set {
                this._okopf = value;
            }
        }
    }
    
    /// <summary>
    /// Reuses FIOTip but under the element name ФИОИП instead of ФИО, so readers of this branch
    /// look for a different tag than the other holders of FIOTip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСвСвФЛ")]
    public class UchastnikTipIdSvSvFL {
        
        private FIOTip _fioip;
        
        private string _innfl;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИОИП")]
        public FIOTip FIOIP {
            get {
                return this._fioip;
            }
            set {
                this._fioip = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this._innfl;
            }
            set {
                this._innfl = value;
            }
        }
    }
}
