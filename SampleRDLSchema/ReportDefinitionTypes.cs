namespace SampleRDLSchema
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EmbeddedImagesType
    {
        private EmbeddedImageType[] embeddedImageField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("EmbeddedImage")]
        public EmbeddedImageType[] EmbeddedImage
        {
            get { return this.embeddedImageField; }
            set { this.embeddedImageField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class PageSectionType
    {
        private object[] itemsField;

        private ItemsChoiceType76[] itemsElementNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("ReportItems", typeof(ReportItemsType))]
        [System.Xml.Serialization.XmlElement("PrintOnLastPage", typeof(bool))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("PrintOnFirstPage", typeof(bool))]
        [System.Xml.Serialization.XmlElement("Height", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType76[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class StyleType
    {
        private object[] itemsField;

        private ItemsChoiceType4[] itemsElementNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Calendar", typeof(string))]
        [System.Xml.Serialization.XmlElement("BottomBorder", typeof(BorderType))]
        [System.Xml.Serialization.XmlElement("LeftBorder", typeof(BorderType))]
        [System.Xml.Serialization.XmlElement("Border", typeof(BorderType))]
        [System.Xml.Serialization.XmlElement("LineHeight", typeof(string))]
        [System.Xml.Serialization.XmlElement("BackgroundImage", typeof(BackgroundImageType))]
        [System.Xml.Serialization.XmlElement("WritingMode", typeof(string))]
        [System.Xml.Serialization.XmlElement("BackgroundGradientEndColor", typeof(string))]
        [System.Xml.Serialization.XmlElement("BackgroundGradientType", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("BackgroundColor", typeof(string))]
        [System.Xml.Serialization.XmlElement("UnicodeBiDi", typeof(string))]
        [System.Xml.Serialization.XmlElement("TextDecoration", typeof(string))]
        [System.Xml.Serialization.XmlElement("BackgroundHatchType", typeof(string))]
        [System.Xml.Serialization.XmlElement("TopBorder", typeof(BorderType))]
        [System.Xml.Serialization.XmlElement("Language", typeof(string))]
        [System.Xml.Serialization.XmlElement("PaddingLeft", typeof(string))]
        [System.Xml.Serialization.XmlElement("PaddingRight", typeof(string))]
        [System.Xml.Serialization.XmlElement("NumeralVariant", typeof(string))]
        [System.Xml.Serialization.XmlElement("FontFamily", typeof(string))]
        [System.Xml.Serialization.XmlElement("PaddingTop", typeof(string))]
        [System.Xml.Serialization.XmlElement("Direction", typeof(string))]
        [System.Xml.Serialization.XmlElement("Color", typeof(string))]
        [System.Xml.Serialization.XmlElement("RightBorder", typeof(BorderType))]
        [System.Xml.Serialization.XmlElement("ShadowColor", typeof(string))]
        [System.Xml.Serialization.XmlElement("NumeralLanguage", typeof(string))]
        [System.Xml.Serialization.XmlElement("TextAlign", typeof(string))]
        [System.Xml.Serialization.XmlElement("ShadowOffset", typeof(string))]
        [System.Xml.Serialization.XmlElement("PaddingBottom", typeof(string))]
        [System.Xml.Serialization.XmlElement("TextEffect", typeof(string))]
        [System.Xml.Serialization.XmlElement("Format", typeof(string))]
        [System.Xml.Serialization.XmlElement("FontStyle", typeof(string))]
        [System.Xml.Serialization.XmlElement("FontSize", typeof(string))]
        [System.Xml.Serialization.XmlElement("FontWeight", typeof(string))]
        [System.Xml.Serialization.XmlElement("VerticalAlign", typeof(string))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public class BackgroundImageType
    {
        private object[] itemsField;

        private ItemsChoiceType3[] itemsElementNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("TransparentColor", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Position", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("Value", typeof(string))]
        [System.Xml.Serialization.XmlElement("MIMEType", typeof(string))]
        [System.Xml.Serialization.XmlElement("Source", typeof(BackgroundImageTypeSource))]
        [System.Xml.Serialization.XmlElement("BackgroundRepeat", typeof(string))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType3[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class BorderType
    {
        private object[] itemsField;

        private ItemsChoiceType2[] itemsElementNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("Style", typeof(string))]
        [System.Xml.Serialization.XmlElement("Color", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Width", typeof(string))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType2[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public class PageType
    {
        private object[] itemsField;

        private ItemsChoiceType77[] itemsElementNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("TopMargin", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        [System.Xml.Serialization.XmlElement("RightMargin", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("PageWidth", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("ColumnSpacing", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("PageHeader", typeof(PageSectionType))]
        [System.Xml.Serialization.XmlElement("Columns", typeof(int))]
        [System.Xml.Serialization.XmlElement("PageHeight", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("BottomMargin", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("LeftMargin", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("InteractiveHeight", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("InteractiveWidth", typeof(string), DataType = "normalizedString")]
        [System.Xml.Serialization.XmlElement("PageFooter", typeof(PageSectionType))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore]
        public ItemsChoiceType77[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class ParameterValueType
    {
        private object[] itemsField;

        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("Label", typeof(StringLocIDType))]
        [System.Xml.Serialization.XmlElement("Value", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public class StringLocIDType
    {
        private System.Xml.XmlAttribute[] anyAttrField;

        private string valueField;

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }

        [System.Xml.Serialization.XmlText]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
