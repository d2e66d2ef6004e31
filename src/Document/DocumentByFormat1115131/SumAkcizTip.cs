namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СумАкцизТип")]
    public partial class SumAkcizTip
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SumAkcizTipBezAkciz))]
        [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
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
}
