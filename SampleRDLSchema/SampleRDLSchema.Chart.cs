namespace SampleRDLSchema
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartGridLinesType
    {
        private object[] itemsField;
        private ItemsChoiceType27[] itemsElementNameField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("IntervalOffset", typeof(string))]
        [System.Xml.Serialization.XmlElement("IntervalOffsetType", typeof(string))]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        [System.Xml.Serialization.XmlElement("Interval", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Enabled", typeof(string))]
        [System.Xml.Serialization.XmlElement("IntervalType", typeof(string))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore]
        public ItemsChoiceType27[] ItemsElementName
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
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChartTickMarksType
    {
        private object[] itemsField;
        private ItemsChoiceType28[] itemsElementNameField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("IntervalType", typeof(string))]
        [System.Xml.Serialization.XmlElement("Length", typeof(string))]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        [System.Xml.Serialization.XmlElement("Interval", typeof(string))]
        [System.Xml.Serialization.XmlElement("IntervalOffset", typeof(string))]
        [System.Xml.Serialization.XmlElement("IntervalOffsetType", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("Type", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("Enabled", typeof(string))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore]
        public ItemsChoiceType28[] ItemsElementName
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
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class ChartStripLinesType
    {
        private ChartStripLineType[] chartStripLineField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("ChartStripLine")]
        public ChartStripLineType[] ChartStripLine
        {
            get { return this.chartStripLineField; }
            set { this.chartStripLineField = value; }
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
    public class ChartStripLineType
    {
        private object[] itemsField;
        private ItemsChoiceType29[] itemsElementNameField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("TitleAngle", typeof(string))]
        [System.Xml.Serialization.XmlElement("ToolTip", typeof(StringLocIDType))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("IntervalType", typeof(string))]
        [System.Xml.Serialization.XmlElement("TextOrientation", typeof(string))]
        [System.Xml.Serialization.XmlElement("Title", typeof(string))]
        [System.Xml.Serialization.XmlElement("StripWidthType", typeof(string))]
        [System.Xml.Serialization.XmlElement("IntervalOffset", typeof(string))]
        [System.Xml.Serialization.XmlElement("Interval", typeof(string))]
        [System.Xml.Serialization.XmlElement("ActionInfo", typeof(ActionInfoType))]
        [System.Xml.Serialization.XmlElement("StripWidth", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("IntervalOffsetType", typeof(string))]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType29[] ItemsElementName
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
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    public class ChartCategoryAxesType
    {
        private object[] itemsField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("ChartAxis", typeof(ChartAxisType))]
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
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChartAreaType
    {
        private object[] itemsField;
        private ItemsChoiceType35[] itemsElementNameField;
        private string nameField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("ChartThreeDProperties", typeof(ChartThreeDPropertiesType))]
        [System.Xml.Serialization.XmlElement("ChartInnerPlotPosition", typeof(ChartElementPositionType))]
        [System.Xml.Serialization.XmlElement("Hidden", typeof(string))]
        [System.Xml.Serialization.XmlElement("ChartValueAxes", typeof(ChartValueAxesType))]
        [System.Xml.Serialization.XmlElement("Style", typeof(StyleType))]
        [System.Xml.Serialization.XmlElement("EquallySizedAxesFont", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("AlignWithChartArea", typeof(string))]
        [System.Xml.Serialization.XmlElement("AlignOrientation", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlElement("ChartElementPosition", typeof(ChartElementPositionType))]
        [System.Xml.Serialization.XmlElement("ChartCategoryAxes", typeof(ChartCategoryAxesType))]
        [System.Xml.Serialization.XmlElement("ChartAlignType", typeof(ChartAlignTypeType))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType35[] ItemsElementName
        {
            get { return this.itemsElementNameField; }
            set { this.itemsElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "normalizedString")]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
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
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChartAreasType
    {
        private ChartAreaType[] chartAreaField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("ChartArea")]
        public ChartAreaType[] ChartArea
        {
            get { return this.chartAreaField; }
            set { this.chartAreaField = value; }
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
    public class ChartFormulaParameterType
    {
        private object itemField;
        private ItemChoiceType itemElementNameField;
        private string nameField;
        private System.Xml.XmlAttribute[] anyAttrField;

        [System.Xml.Serialization.XmlElement("Source", typeof(string))]
        [System.Xml.Serialization.XmlAnyElement]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemElementName")]
        [System.Xml.Serialization.XmlElement("Value", typeof(string))]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ItemChoiceType ItemElementName
        {
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [System.Xml.Serialization.XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get { return this.anyAttrField; }
            set { this.anyAttrField = value; }
        }
    }
}
