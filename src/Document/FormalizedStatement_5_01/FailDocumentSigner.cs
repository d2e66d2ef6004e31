/*
 * Holds signer data for an individual entrepreneur and for a legal entity in two separate
 * XML-serializable classes. XmlSerializer writes each FIO object as a nested element and each
 * string as an attribute, using the Cyrillic names given in the attributes, and reads them back
 * the same way. Values are neither checked nor converted.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    /// <summary>
    /// Файл с данными подписанта ИП
    /// </summary>
    [Serializable]
    [XmlRootAttribute("ФайлДокументПодписантИП")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentPodpisantIP
    {
        /// <summary>
        /// The backing fields start null. XmlSerializer leaves out an attribute whose value is
        /// null, so an unset string produces no attribute rather than an empty one.
        /// </summary>
        private FIOTip _fio;
        private string _innfl;
        private string _svgosregip;
        /// <summary>
        /// Maps to a nested ФИО element, not an attribute, so an unset FIO writes no element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this._fio;
            }
            set
            {
                this._fio = value;
            }
        }
        /// <summary>
        /// ИНН физического лица - индивидуального предпринимателя.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this._innfl;
            }
            set
            {
                this._innfl = value;
            }
        }
        /// <summary>
        /// Данные записи о физическом лице - ИП в ЕГРИП.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP
        {
            get
            {
                return this._svgosregip;
            }
            set
            {
                this._svgosregip = value;
            }
        }
    }
    /// <summary>
    /// Файл с данными подписанта ЮЛ.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("ФайлДокументПодписантЮЛ")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentPodpisantUL
    {
        private FIOTip _fio;
        private string _innul;
        private string _dolzhn;
        /// <summary>
        /// Uses the same ФИО element mapping as the entrepreneur class, so both kinds of signer
        /// share one layout for the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this._fio;
            }
            set
            {
                this._fio = value;
            }
        }
        /// <summary>
        /// ИНН юридического лица подписанта.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNUL
        {
            get
            {
                return this._innul;
            }
            set
            {
                this._innul = value;
            }
        }
        /// <summary>
        /// The XML name comes from this string, not from the property name. Renaming the property
        /// leaves the output unchanged, but editing the string changes it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn
        {
            get
            {
                return this._dolzhn;
            }
            set
            {
                this._dolzhn = value;
            }
        }
    }
}
