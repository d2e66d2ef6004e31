/*
 * Maps part of an XML corrective-invoice document onto classes that XmlSerializer reads and
 * writes, with each property's attribute naming the Russian element or attribute it stands for.
 * Signer holds a single signer, and the runtime type of its Item picks the element name.
 * ProductInfo carries one table row as before, after and difference values for excise, tax rate,
 * tax sum, quantity and price. Optional decimal attributes are paired with bool Specified
 * properties, which the serializer checks when writing and sets when reading. The classes only get
 * and set values, so there is no call order to follow.
 */
using System.Xml.Serialization;
namespace Jalmevo.Client.Api.Document.CorrectiveInvoice_5_01
{
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
public partial class Signer {
    /// <summary>
    /// Holds either a PersonSignerInformation or an OrganizationSignerInformation; null means no
    /// signer element is written.
    /// </summary>
    private object itemField;
    
    /// <summary>
    /// XmlSerializer writes "ИП" or "ЮЛ" depending on the runtime type of Item, and on reading it
    /// builds the matching type from the element name. Assigning any other type makes serialization
    /// fail.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonSignerInformation), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(OrganizationSignerInformation), Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП")]
public partial class PersonSignerInformation {
    /// <summary>
    /// Serialized as the "ФИО" child element. Its content depends on NameType.
    /// </summary>
    private NameType nameField;
    private string innField;
    private string personStateRegistrationCertificateRequisitesField;
    [System.Xml.Serialization.XmlElementAttribute("ФИО", Order=0)]
    public NameType Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <summary>
    /// A string, so the serializer passes any value through unchanged and checks neither its length
    /// nor its digits.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string Inn {
        get {
            return this.innField;
        }
        set {
            this.innField = value;
        }
    }
    
    /// <summary>
    /// Stored as a plain string attribute; when it is null the serializer writes no "СвГосРегИП"
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
    public string PersonStateRegistrationCertificateRequisites {
        get {
            return this.personStateRegistrationCertificateRequisitesField;
        }
        set {
            this.personStateRegistrationCertificateRequisitesField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
public partial class OrganizationSignerInformation {
    /// <summary>
    /// Shares the "ФИО" element with the individual signer; only the attribute names differ:
    /// "ИННЮЛ" and "Должн" here, "ИННФЛ" and "СвГосРегИП" there.
    /// </summary>
    private NameType nameField;
    private string innField;
    private string positionField;
    [System.Xml.Serialization.XmlElementAttribute("ФИО", Order=0)]
    public NameType Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
    public string Inn {
        get {
            return this.innField;
        }
        set {
            this.innField = value;
        }
    }
    
    /// <summary>
    /// An optional string attribute; when null, no "Должн" attribute appears in the output.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
    public string Position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TotalVariance {
    /// <summary>
    /// The "СумНал" child element, followed by the two total attributes on the same element.
    /// </summary>
    private TaxAmountType taxAmountField;
    private decimal totalVarianceWithoutTaxesField;
    /// <summary>
    /// Backs TotalVarianceWithoutTaxesSpecified. It stays false unless set, so "СтТовБезНДСВсего"
    /// is left out by default.
    /// </summary>
    private bool totalVarianceWithoutTaxesFieldSpecified;
    private decimal totalVarianceWithTaxesField;
    [System.Xml.Serialization.XmlElementAttribute("СумНал", Order=0)]
    public TaxAmountType TaxAmount {
        get {
            return this.taxAmountField;
        }
        set {
            this.taxAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
    public decimal TotalVarianceWithoutTaxes {
        get {
            return this.totalVarianceWithoutTaxesField;
        }
        set {
            this.totalVarianceWithoutTaxesField = value;
        }
    }
    
    /// <summary>
    /// XmlSerializer links this flag to TotalVarianceWithoutTaxes through the name suffix
    /// "Specified", so renaming either property breaks the link. For example, a value of 250.00m
    /// with the flag false gives no attribute; with the flag true it gives
    /// СтТовБезНДСВсего="250.00".
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalVarianceWithoutTaxesSpecified {
        get {
            return this.totalVarianceWithoutTaxesFieldSpecified;
        }
        set {
            this.totalVarianceWithoutTaxesFieldSpecified = value;
        }
    }
    
    /// <summary>
    /// Has no Specified flag, so "СтТовУчНалВсего" is always written, even as "0" when it was never
    /// set.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
    public decimal TotalVarianceWithTaxes {
        get {
            return this.totalVarianceWithTaxesField;
        }
        set {
            this.totalVarianceWithTaxesField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TaxRate {
    /// <summary>
    /// Both members are XML attributes, so TaxRateValue and TaxRateType must serialize as simple
    /// values, not elements.
    /// </summary>
    private TaxRateValue taxRateValueField;

    private TaxRateType taxRateTypeField;

    [System.Xml.Serialization.XmlAttributeAttribute("НалСтВел")]
    public TaxRateValue TaxRateValue {
        get {
            return this.taxRateValueField;
        }
        set {
            this.taxRateValueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НалСтТип")]
    public TaxRateType TaxRateType {
        get {
            return this.taxRateTypeField;
        }
        set {
            this.taxRateTypeField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TaxRateAfter {
    /// <summary>
    /// Same shape and attribute names as TaxRate.
    /// </summary>
    private TaxRateValue taxRateValueField;
    private TaxRateType taxRateTypeField;
    [System.Xml.Serialization.XmlAttributeAttribute("НалСтВел")]
    public TaxRateValue TaxRateValue {
        get {
            return this.taxRateValueField;
        }
        set {
            this.taxRateValueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НалСтТип")]
    public TaxRateType TaxRateType {
        get {
            return this.taxRateTypeField;
        }
        set {
            this.taxRateTypeField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class ProductInfo {
    /// <summary>
    /// Each row lists its "before" and "after" values side by side, plus a difference element for
    /// excise and tax sum.
    /// </summary>
    private PriceType grossPriceField;
    private ExciseTaxAmountType exciseBeforeField;
    private ExciseTaxAmountType exciseAfterField;
    private TaxAmountChangeType exciseDiffField;
    private TaxRate taxRateBeforeField;
    private TaxRate taxRateAfterField;
    private TaxAmountType taxSumBeforeField;
    private TaxAmountType taxSumAfterField;
    private TaxAmountChangeType taxSumDiffField;
    private PriceType productPriceAfterTaxField;
    private string tableRowNumField;
    private string productNameField;
    private string uitCodeBefore;
    private string unitCodeAfter;
    /// <summary>
    /// The Probuct... and ProductPrice... decimals each have a matching Specified flag that
    /// controls whether their attribute appears.
    /// </summary>
    private decimal probuctAmountBeforeField;
    private bool probuctAmountBeforeFieldSpecified;
    private decimal probuctAmountAfterField;
    private bool probuctAmountAfterFieldSpecified;
    private decimal productPriceBeforeField;
    private bool productPriceBeforeFieldSpecified;
    private decimal productPriceAfterField;
    private bool productPriceAfterFieldSpecified;
    private string productAdditionalInfoField;
    /// <summary>
    /// Order values 0 to 9 set the output order of the child elements, whatever order the
    /// properties appear in here. Changing an Order changes the XML sequence.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДС", Order=0)]
    public PriceType GrossPrice {
        get {
            return this.grossPriceField;
        }
        set {
            this.grossPriceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("АкцизДо", Order=1)]
    public ExciseTaxAmountType ExciseBefore {
        get {
            return this.exciseBeforeField;
        }
        set {
            this.exciseBeforeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("АкцизПосле", Order=2)]
    public ExciseTaxAmountType ExciseAfter {
        get {
            return this.exciseAfterField;
        }
        set {
            this.exciseAfterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("АкцизРазн", Order=3)]
    public TaxAmountChangeType ExciseDiff {
        get {
            return this.exciseDiffField;
        }
        set {
            this.exciseDiffField = value;
        }
    }
    
    /// <summary>
    /// Both rate elements use the TaxRate class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("НалСтДо", Order=4)]
    public TaxRate TaxRateBefore {
        get {
            return this.taxRateBeforeField;
        }
        set {
            this.taxRateBeforeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("НалСтПосле", Order=5)]
    public TaxRate TaxRateAfter {
        get {
            return this.taxRateAfterField;
        }
        set {
            this.taxRateAfterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СумНалДо", Order=6)]
    public TaxAmountType TaxSumBefore {
        get {
            return this.taxSumBeforeField;
        }
        set {
            this.taxSumBeforeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СумНалПосле", Order=7)]
    public TaxAmountType TaxSumAfter {
        get {
            return this.taxSumAfterField;
        }
        set {
            this.taxSumAfterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СумНалРазн", Order=8)]
    public TaxAmountChangeType TaxSumDiff {
        get {
            return this.taxSumDiffField;
        }
        set {
            this.taxSumDiffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СтТовУчНал", Order=9)]
    public PriceType ProductPriceAfterTax {
        get {
            return this.productPriceAfterTaxField;
        }
        set {
            this.productPriceAfterTaxField = value;
        }
    }
    
    /// <summary>
    /// Declared with the XSD integer type but held as text, so any arithmetic on row numbers has to
    /// parse it first.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
    public string TableRowNum {
        get {
            return this.tableRowNumField;
        }
        set {
            this.tableRowNumField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
    public string ProductName {
        get {
            return this.productNameField;
        }
        set {
            this.productNameField = value;
        }
    }
    
    /// <summary>
    /// Backed by the field uitCodeBefore. When null, the "ОКЕИ_ТовДо" attribute is omitted.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовДо")]
    public string UnitCodeBefore {
        get {
            return this.uitCodeBefore;
        }
        set {
            this.uitCodeBefore = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовПосле")]
    public string UnitCodeAfter {
        get {
            return this.unitCodeAfter;
        }
        set {
            this.unitCodeAfter = value;
        }
    }
    
    /// <summary>
    /// Written as "КолТовДо" only when ProbuctAmountBeforeSpecified is true. For example, 12.5m
    /// with the flag true gives КолТовДо="12.5".
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("КолТовДо")]
    public decimal ProbuctAmountBefore {
        get {
            return this.probuctAmountBeforeField;
        }
        set {
            this.probuctAmountBeforeField = value;
        }
    }
    
    /// <summary>
    /// Reading an XML row that contains "КолТовДо" sets this flag to true. A row without it leaves
    /// the flag false and the amount at 0.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProbuctAmountBeforeSpecified {
        get {
            return this.probuctAmountBeforeFieldSpecified;
        }
        set {
            this.probuctAmountBeforeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КолТовПосле")]
    public decimal ProbuctAmountAfter {
        get {
            return this.probuctAmountAfterField;
        }
        set {
            this.probuctAmountAfterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProbuctAmountAfterSpecified {
        get {
            return this.probuctAmountAfterFieldSpecified;
        }
        set {
            this.probuctAmountAfterFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовДо")]
    public decimal ProductPriceBefore {
        get {
            return this.productPriceBeforeField;
        }
        set {
            this.productPriceBeforeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProductPriceBeforeSpecified {
        get {
            return this.productPriceBeforeFieldSpecified;
        }
        set {
            this.productPriceBeforeFieldSpecified = value;
        }
    }
    
    /// <summary>
    /// Follows the same rule as the "before" price: set ProductPriceAfterSpecified as well, or the
    /// value is not written.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовПосле")]
    public decimal ProductPriceAfter {
        get {
            return this.productPriceAfterField;
        }
        set {
            this.productPriceAfterField = value;
        }
    }
    
    /// <summary>
    /// Must be set together with ProductPriceAfter. Setting only the decimal leaves "ЦенаТовПосле"
    /// out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProductPriceAfterSpecified {
        get {
            return this.productPriceAfterFieldSpecified;
        }
        set {
            this.productPriceAfterFieldSpecified = value;
        }
    }
    
    /// <summary>
    /// Optional free-text attribute; when null, no "ТовДопСв" attribute is written.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("ТовДопСв")]
    public string ProductAdditionalInfo {
        get {
            return this.productAdditionalInfoField;
        }
        set {
            this.productAdditionalInfoField = value;
        }
    }
}
}
