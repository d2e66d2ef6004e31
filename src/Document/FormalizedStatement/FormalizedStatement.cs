using System;
using System.Xml.Serialization;
using System.Xml;
using Jalmevo.TTC.Container.Interfaces;
using System.Text;
using System.IO;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Document.FormalizedStatement
{
	/// <summary>
	/// Реквизиты банка получателя платежа
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("УчастникТипБанкРекв")]
	public class UchastnikTipBankRekv {
		
		/// <summary>
		/// With AnonymousType=true, the XmlRoot name is used only when this object is serialized on
		/// its own. When it is nested, the element name comes from the XmlElement attribute on the
		/// property that holds it. The same rule applies to every type in this file except
		/// FormalizedStatement.
		/// </summary>
		private UchastnikTipBankRekvSvBank _svbank;
		/// <summary>
		/// The account number is a string and is written exactly as given, with no digit or length
		/// check.
		/// </summary>
		private string _nomerscheta;

		/// <summary>
		/// Сведения о банке получателя платежа
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СвБанк")]
		public UchastnikTipBankRekvSvBank SvBank
		{
			get { return _svbank; }
			set { _svbank = value; }
		}

		/// <summary>
		/// Номер корреспондентского счета банка получателя платежа
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
		public string NomerScheta
		{
			get { return _nomerscheta; }
			set { _nomerscheta = value; }
		}
	}
	
	/// <summary>
	/// Сведения о банке получателя платежа
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("УчастникТипБанкРеквСвБанк")]
	public class UchastnikTipBankRekvSvBank {
		
		/// <summary>
		/// Both are attributes holding strings, so the БИК keeps any leading zeros exactly as
		/// given.
		/// </summary>
		private string _naimbank;
		private string _bik;

		/// <summary>
		/// Наименование банка получателя платежа
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
		public string NaimBank
		{
			get { return _naimbank; }
			set { _naimbank = value; }
		}

		/// <summary>
		/// БИК банка получателя платежа
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("БИК")]
		public string BIK
		{
			get { return _bik; }
			set { _bik = value; }
		}
	}
	
	/// <summary>
	/// Формализованый акт, файл обмена
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
	public class FormalizedStatement: IFileData
	{
		/// <summary>
		/// The root element is Файл with no namespace. Elements and attributes are matched by the
		/// Russian names in the attributes, so renaming a C# property keeps the format, while
		/// changing a name string changes it.
		/// </summary>
		private FailSvUchDokObor _svuchdokobor;
		private FailDokument _dokument;
		/// <summary>
		/// IdFail is also the base of the file name reported through IFileData.Name. A null IdFail
		/// gives the name ".xml".
		/// </summary>
		private string _idfail;
		private string _versprog;
		private FailVersForm _versform;
		
		/// <summary>
		/// Cведения об участниках электронного документооборота, электронная подпись
		/// которых содержится в файле
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
		public FailSvUchDokObor SvUchDokObor
		{
			get { return _svuchdokobor; }
			set { _svuchdokobor = value; }
		}
		
		/// <summary>
		/// Первичный учетный документ «Акт сдачи-приёмки работ»
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Документ")]
		public FailDokument Dokument
		{
			get { return _dokument; }
			set { _dokument = value; }
		}
		
		/// <summary>
		/// Идентификатор файла
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
		public string IdFail
		{
			get { return _idfail; }
			set { _idfail = value; }
		}
		
		/// <summary>
		/// Версия программы, с помощью которой сформирован файл в электронном виде
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
		public string VersProg
		{
			get { return _versprog; }
			set { _versprog = value; }
		}
		
		/// <summary>
		/// Версия формата информации в электронном виде
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
		public FailVersForm VersForm
		{
			get { return _versform; }
			set { _versform = value; }
		}
		
		/// <summary>
		/// These are explicit interface members, reachable only through an IFileData reference. An
		/// IdFail of X gives the name X.xml.
		/// </summary>
		string IFileData.Name
		{
			get { return $"{IdFail}.xml"; }
		}
		
		byte[] IFileData.Image
		{
			// Each read of Image calls SerializeToXmlBytes again. Changes made to the object after
			// an earlier read therefore show up in the next read, and repeated reads repeat the
			// work.
			get { return this.SerializeToXmlBytes(); }
		}
		
		Encoding IFileData.Encoding
		{
			// Code page 1251 is looked up on every call. On .NET Core and later it exists only
			// after CodePagesEncodingProvider.Instance is registered with
			// Encoding.RegisterProvider, and without that this getter throws.
			get { return Encoding.GetEncoding(1251); }
		}
		
		/// <summary>
		/// A null array makes the MemoryStream constructor throw ArgumentNullException. Input whose
		/// root is not Файл, or that does not fit the mapping, makes XmlSerializer throw
		/// InvalidOperationException.
		/// </summary>
		public static FormalizedStatement Deserialize(byte[] data)
		{
			// The reader takes the encoding from the BOM or the XML declaration. A windows-1251
			// declaration needs the same code page support on .NET Core as IFileData.Encoding.
			using (MemoryStream ms = new MemoryStream(data))
			using (XmlTextReader reader = new XmlTextReader(ms))
			{
				// Namespace processing is off, so names are matched exactly as written, and the
				// mapped types use no namespace. This must be set before the first read, because
				// XmlTextReader rejects the change afterwards.
				reader.Namespaces = false;
				// With no resolver, DTDs and external entities named in the input are not fetched
				// while reading.
				reader.XmlResolver = null;
				// The XmlSerializer(Type) constructor caches the serializer it generates for a
				// type. Creating one on each call therefore does not regenerate code after the
				// first.
				var ser = new XmlSerializer(typeof(FormalizedStatement));
				return (FormalizedStatement)ser.Deserialize(reader);
			}
		}
	}
	
	/// <summary>
	/// Cведения об участниках электронного документооборота, электронная подпись которых содержится в файле
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор")]
	public class FailSvUchDokObor {
		
		private FailSvUchDokOborSvOEDOtpr _svoedotprsf;
		private string _idotpr;
		private string _idpok;

		/// <summary>
		/// Сведения об операторе электронного документооборота отправителя
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпрСФ")]
		public FailSvUchDokOborSvOEDOtpr SvOEDOtprSf
		{
			get { return _svoedotprsf; }
			set { _svoedotprsf = value; }
		}

		/// <summary>
		/// Идентификатор участника электронного документооборота, указанного в
		/// качестве отправителя
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
		public string IdOtpr
		{
			get { return _idotpr; }
			set { _idotpr = value; }
		}

		/// <summary>
		/// Идентификатор участника электронного документооборота, указанного в
		/// качестве получателя (покупателя)
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
		public string IdPok
		{
			get { return _idpok; }
			set { _idpok = value; }
		}
	}
	
	/// <summary>
	/// Сведения об операторе электронного документооборота отправителя
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
	public class FailSvUchDokOborSvOEDOtpr {
		
		private string _naimorg;
		private string _innul;
		private string _idedo;

		/// <summary>
		/// Наименование организации
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
		public string NaimOrg
		{
			get { return _naimorg; }
			set { _naimorg = value; }
		}

		/// <summary>
		/// ИНН налогоплательщика-организации
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
		public string INNUL
		{
			get { return _innul; }
			set { _innul = value; }
		}

		/// <summary>
		/// Идентификатор оператора ЭДО
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдЭДОСФ")]
		public string IdEDOSf
		{
			get { return _idedo; }
			set { _idedo = value; }
		}
	}
	
	/// <summary>
	/// Первичный учетный документ «Акт сдачи-приёмки работ»
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокумент")]
	public class FailDokument {
		
		/// <summary>
		/// DataDok and VremDok are plain strings with no date or time conversion. The text is
		/// written exactly as set, so it must already be in the form the format expects.
		/// </summary>
		private FailDokumentSvAktI _svakti;
		private FailDokumentPodpisant _podpisant;
		private FailDokumentKND _knd;
		private string _datadok;
		private string _vremdok;

		/// <summary>
		/// Сведения об акте сдачи-приёмки работ
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
		public FailDokumentSvAktI SvAktI
		{
			get { return _svakti; }
			set { _svakti = value; }
		}

		/// <summary>
		/// Сведения о подписанте документа - должностном лице
		/// экономического субъекта, индивидуальном предпринимателе, нотариусе, любом
		/// ином лице, подписавшем документ
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Подписант")]
		public FailDokumentPodpisant Podpisant
		{
			get { return _podpisant; }
			set { _podpisant = value; }
		}

		/// <summary>
		/// Код документа по КНД
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КНД")]
		public FailDokumentKND KND
		{
			get { return _knd; }
			set { _knd = value; }
		}

		/// <summary>
		/// Дата
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
		public string DataDok
		{
			get { return _datadok; }
			set { _datadok = value; }
		}

		/// <summary>
		/// Время
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
		public string VremDok
		{
			get { return _vremdok; }
			set { _vremdok = value; }
		}
	}
	
	/// <summary>
	/// Сведения об акте сдачи-приёмки работ
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИ")]
	public class FailDokumentSvAktI {
		
		private string _zagolovok;
		private UchastnikTip _ispolnitel;
		/// <summary>
		/// Each array item becomes its own ОписРабот element directly inside СвАктИ, with no
		/// wrapper element, and a null array writes none. Rabota behaves the same way inside
		/// ОписРабот.
		/// </summary>
		private FailDokumentSvAktIOpisRabot[] _opisrabot;
		private FailDokumentSvAktISdal _sdal;
		private FailDokumentSvAktIInfPol _infpol;
		private FailDokumentSvAktINaimPervDok _naimpervdok;
		private string _nomakt;
		private string _dataakt;

		/// <summary>
		/// Заголовок
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Заголовок")]
		public string Zagolovok
		{
			get { return _zagolovok; }
			set { _zagolovok = value; }
		}

		/// <summary>
		/// Сведения об исполнителе факта хозяйственной жизни
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Исполнитель")]
		public UchastnikTip Ispolnitel
		{
			get { return _ispolnitel; }
			set { _ispolnitel = value; }
		}

		/// <summary>
		/// Сведения о выполненных работах
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ОписРабот")]
		public FailDokumentSvAktIOpisRabot[] OpisRabot
		{
			get { return _opisrabot; }
			set { _opisrabot = value; }
		}

		/// <summary>
		/// Работу сдал
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Сдал")]
		public FailDokumentSvAktISdal Sdal
		{
			get { return _sdal; }
			set { _sdal = value; }
		}

		/// <summary>
		/// Информация, передаваемая по телекоммуникационным каналам связи, в отношении отдельного факта хозяйственной жизни или объекта
		/// налогообложения. Информация может быть представлена как в текстовой части, так и в виде файлов (графических образов).
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
		public FailDokumentSvAktIInfPol InfPol
		{
			get { return _infpol; }
			set { _infpol = value; }
		}

		/// <summary>
		/// Наименование передаваемого первичного учетного документа или информации
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
		public FailDokumentSvAktINaimPervDok NaimPervDok
		{
			get { return _naimpervdok; }
			set { _naimpervdok = value; }
		}

		/// <summary>
		/// Номер акта
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НомАкт")]
		public string NomAkt
		{
			get { return _nomakt; }
			set { _nomakt = value; }
		}

		/// <summary>
		/// Дата составления
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ДатаАкт")]
		public string DataAkt
		{
			get { return _dataakt; }
			set { _dataakt = value; }
		}
	}
	
	/// <summary>
	/// Сведения о выполненных работах
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИОписРабот")]
	public class FailDokumentSvAktIOpisRabot {
		
		/// <summary>
		/// Rabota items repeat as sibling Работа elements. SumBezNDSIt and SumNDSIt are optional
		/// through their Specified flags, while SumUchNDSIt has no flag and is always written, as 0
		/// if never set. No code here derives these totals from the rows; they are stored as given.
		/// </summary>
		private FailDokumentSvAktIOpisRabotRabota[] _rabota;
		/// <summary>
		/// NachRabot and KonRabot are strings and are written unchanged, with no date parsing or
		/// order check between them.
		/// </summary>
		private string _nachrabot;
		private string _konrabot;
		private decimal _sumbezndsit;
		private bool _sumbezndsitspecified;
		private decimal _sumndsit;
		private bool _sumndsitspecified;
		private decimal _sumuchndsit;

		/// <summary>
		/// Сведения о выполненной работе
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Работа")]
		public FailDokumentSvAktIOpisRabotRabota[] Rabota
		{
			get { return _rabota; }
			set { _rabota = value; }
		}

		/// <summary>
		/// Дата начала работ
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НачРабот")]
		public string NachRabot
		{
			get { return _nachrabot; }
			set { _nachrabot = value; }
		}

		/// <summary>
		/// Дата окончания работ
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КонРабот")]
		public string KonRabot
		{
			get { return _konrabot; }
			set { _konrabot = value; }
		}

		/// <summary>
		/// Итого стоимость товаров (работ, услуг), имущественных прав без налога - всего
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумБезНДСИт")]
		public decimal SumBezNDSIt
		{
			get { return _sumbezndsit; }
			set { _sumbezndsit = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Итого стоимость товаров (работ, услуг), имущественных прав без налога - всего"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумБезНДСИтSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumBezNDSItSpecified
		{
			get { return _sumbezndsitspecified; }
			set { _sumbezndsitspecified = value; }
		}

		/// <summary>
		/// Итого сумма налога, предъявляемая покупателю
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумНДСИт")]
		public decimal SumNDSIt
		{
			get { return _sumndsit; }
			set { _sumndsit = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Итого сумма налога, предъявляемая покупателю"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумНДСИтSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumNDSItSpecified
		{
			get { return _sumndsitspecified; }
			set { _sumndsitspecified = value; }
		}

		/// <summary>
		/// Итого стоимость товаров (работ, услуг), имущественных прав с учетом налога - всего
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумУчНДСИт")]
		public decimal SumUchNDSIt
		{
			get { return _sumuchndsit; }
			set { _sumuchndsit = value; }
		}
	}
	
	/// <summary>
	/// Сведения о выполненной работе
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИОписРаботРабота")]
	public class FailDokumentSvAktIOpisRabotRabota {
		
		/// <summary>
		/// Opisanie is a child element with text content, while every other member is an attribute.
		/// Each decimal here has a Specified flag, and its attribute is written only when that flag
		/// is true. On read, the flag is set when the attribute is present.
		/// </summary>
		private string _opisanie;
		private string _nomer;
		private string _naimrabot;
		private string _naimedizm;
		private string _okei;
		private decimal _cena;
		private bool _cenaspecified;
		private decimal _kolichestvo;
		private bool _kolichestvospecified;
		private decimal _sumbeznds;
		private bool _sumbezndsspecified;
		private decimal _sumnds;
		private bool _sumndsspecified;
		private decimal _sumuchnds;
		private bool _sumuchndsspecified;
		private string _infpolstr;

		/// <summary>
		/// Информационное поле работы. Текст заполняется произвольно, характеризуя работу
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Описание")]
		public string Opisanie
		{
			get { return _opisanie; }
			set { _opisanie = value; }
		}

		/// <summary>
		/// Порядковый номер работы, сквозная нумерация
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Номер")]
		public string Nomer
		{
			get { return _nomer; }
			set { _nomer = value; }
		}

		/// <summary>
		/// Наименование работы
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимРабот")]
		public string NaimRabot
		{
			get { return _naimrabot; }
			set { _naimrabot = value; }
		}

		/// <summary>
		/// Наименование единицы измерения
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
		public string NaimEdIzm
		{
			get { return _naimedizm; }
			set { _naimedizm = value; }
		}

		/// <summary>
		/// Код единицы измерения в соответствии с Общероссийским классификатором единиц
		/// измерения
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ")]
		public string OKEI
		{
			get { return _okei; }
			set { _okei = value; }
		}

		/// <summary>
		/// Цена (тариф) за единицу работы в рублях и копейках без налога
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Цена")]
		public decimal Cena
		{
			get { return _cena; }
			set { _cena = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Цена (тариф) за единицу работы в рублях и копейках без налога"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ЦенаSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CenaSpecified
		{
			get { return _cenaspecified; }
			set { _cenaspecified = value; }
		}

		/// <summary>
		/// Количество единиц работ
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Количество")]
		public decimal Kolichestvo
		{
			get { return _kolichestvo; }
			set { _kolichestvo = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Количество единиц работ"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("КоличествоSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KolichestvoSpecified
		{
			get { return _kolichestvospecified; }
			set { _kolichestvospecified = value; }
		}

		/// <summary>
		/// Стоимость работ по данной позиции в рублях и копейках без налога
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумБезНДС")]
		public decimal SumBezNDS
		{
			get { return _sumbeznds; }
			set { _sumbeznds = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Стоимость работ по данной позиции в рублях и копейках без налога"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумБезНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumBezNDSSpecified
		{
			get { return _sumbezndsspecified; }
			set { _sumbezndsspecified = value; }
		}

		/// <summary>
		/// Сумма налога, предъявляемая покупателю по данной позиции, в рублях и копейках
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
		public decimal SumNDS
		{
			get { return _sumnds; }
			set { _sumnds = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Сумма налога, предъявляемая покупателю по данной позиции, в рублях и копейках"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumNDSSpecified
		{
			get { return _sumndsspecified; }
			set { _sumndsspecified = value; }
		}

		/// <summary>
		/// Стоимость работ по данной позиции в рублях и копейках с учетом суммы налога
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумУчНДС")]
		public decimal SumUchNDS
		{
			get { return _sumuchnds; }
			set { _sumuchnds = value; }
		}

		/// <summary>
		/// Обязательность передачи свойства "Стоимость работ по данной позиции в рублях и копейках с учетом суммы налога"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумУчНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumUchNDSSpecified
		{
			get { return _sumuchndsspecified; }
			set { _sumuchndsspecified = value; }
		}

		/// <summary>
		/// Информационное поле
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИнфПолСтр")]
		public string InfPolStr
		{
			get { return _infpolstr; }
			set { _infpolstr = value; }
		}
	}
	
	/// <summary>
	/// Работу сдал
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИСдал")]
	public class FailDokumentSvAktISdal {
		
		/// <summary>
		/// DataIspoln is a string and is written unchanged. The two child elements are omitted when
		/// null.
		/// </summary>
		private DolzhLicoTip _podpisispoln;
		private DoverennostTip _doverenispoln;
		private string _dataispoln;

		/// <summary>
		/// Подпись исполнителя
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ПодписьИсполн")]
		public DolzhLicoTip PodpisIspoln
		{
			get { return _podpisispoln; }
			set { _podpisispoln = value; }
		}

		/// <summary>
		/// Сведения о доверенности исполнителя
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ДоверенИсполн")]
		public DoverennostTip DoverenIspoln
		{
			get { return _doverenispoln; }
			set { _doverenispoln = value; }
		}

		/// <summary>
		/// Дата исполнения
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ДатаИсполн")]
		public string DataIspoln
		{
			get { return _dataispoln; }
			set { _dataispoln = value; }
		}
	}
	
	/// <summary>
	/// Информация, передаваемая по телекоммуникационным каналам связи, в отношении
	/// отдельного факта хозяйственной жизни или объекта налогообложения. Информация может
	/// быть представлена как в текстовой части, так и в виде файлов (графических образов).
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИИнфПол")]
	public class FailDokumentSvAktIInfPol {
		
		/// <summary>
		/// IdFailInfPol is handled as one attribute string. XmlSerializer does not split it, so
		/// separating identifiers by spaces is left to the caller.
		/// </summary>
		private string _tekstinf;
		private string _idfailinfpol;

		/// <summary>
		/// Текст может содержать любую информацию в текстовом виде, например: сведения об
		/// основании применения счета-фактуры вместо первичных учетных документов, в целях
		/// налогового учета принимается документ или его копия на бумажном носителе, составляется на
		/// бумажном носителе первичный учетный документ и т.п
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
		public string TekstInf
		{
			get { return _tekstinf; }
			set { _tekstinf = value; }
		}

		/// <summary>
		/// Многоразовый (возможно указание массива идентификаторов через пробел). Идентификатор файла, который связан с документом в этом файле обмена и содержит какую-либо информацию, например: образ документа, подтверждающего отправку файла в электронной форме, образ документа, подтверждающего уплату акциза на подакцизный нефтепродукт при ввозе его на таможенную территорию Российской Федерации, образ документа о компенсации в случае возврата ранее принятого товара
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
		public string IdFailInfPol
		{
			get { return _idfailinfpol; }
			set { _idfailinfpol = value; }
		}
	}
	
	/// <summary>
	/// Сведения о подписанте документа
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
	public class FailDokumentPodpisant {
		
		/// <summary>
		/// The element name follows the runtime type: FailDokumentPodpisantIP is written as ИП and
		/// FailDokumentPodpisantUL as ЮЛ. Any other type makes serialization throw. On read,
		/// whichever element is present decides the type stored here, so callers must check the
		/// type before casting.
		/// </summary>
		private object _item;

		/// <summary>
		/// Сведения об индивидуальном предпринимателе или организации
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ИП", typeof(FailDokumentPodpisantIP))]
		[System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FailDokumentPodpisantUL))]
		public object Item
		{
			get { return _item; }
			set { _item = value; }
		}
	}
	
	/// <summary>
	/// Сведения об индивидуальном предпринимателе
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП")]
	public class FailDokumentPodpisantIP {
		
		private FIOTip _fio;
		private string _innfl;
		private string _svgosregip;

		/// <summary>
		/// Сведения о физическом лице
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ФИО")]
		public FIOTip FIO
		{
			get { return _fio; }
			set { _fio = value; }
		}

		/// <summary>
		/// ИНН
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
		public string INNFL
		{
			get { return _innfl; }
			set { _innfl = value; }
		}

		/// <summary>
		/// Свидетельство о государственной регистрации индивидуального предпринимателя
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
		public string SvGosRegIP
		{
			get { return _svgosregip; }
			set { _svgosregip = value; }
		}
	}
	
	/// <summary>
	/// Сведения об организации
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
	public class FailDokumentPodpisantUL {
		
		/// <summary>
		/// This type carries ИННЮЛ and Должн, while the ИП type carries ИННФЛ and СвГосРегИП. The
		/// two share only ФИО.
		/// </summary>
		private FIOTip _fio;
		private string _innul;
		private string _dolzhn;

		/// <summary>
		/// Сведения о физическом лице
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ФИО")]
		public FIOTip FIO
		{
			get { return _fio; }
			set { _fio = value; }
		}

		/// <summary>
		/// ИНН
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
		public string INNUL
		{
			get { return _innul; }
			set { _innul = value; }
		}

		/// <summary>
		/// Занимаемая должность
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Должн")]
		public string Dolzhn
		{
			get { return _dolzhn; }
			set { _dolzhn = value; }
		}
	}
}
