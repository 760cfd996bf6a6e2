/*
 * Types that RDLSchema.cs, ReportDefinitionTypes.cs, SampleRDLSchema.Chart.cs and
 * QualeTra/Base/DynamicallyRdlcOpt.cs name and that the first commit defines nowhere.
 * Each is written from how it is referenced there, nothing more:
 * - ItemsChoiceTypeN / ItemChoiceType: the [XmlChoiceIdentifier] enums; one member per
 *   [XmlElement("Name", typeof(...))] on the matching Items/Item property, plus the
 *   "##any:" member that XmlSerializer requires because that property also has [XmlAnyElement].
 * - Enums named Parent + Element (FilterTypeOperator, ...) are xsd.exe's anonymous simple types;
 *   only the members the code names are listed (none, except EvaluationModeType.Auto).
 *   An enum with no members makes XmlSerializer refuse every type that reaches it
 *   (StringWithDataTypeAttribute, the Filter* and Variable* types, PageBreakType) until its
 *   values are written.
 * - Complex types used as element or field types are classes with no members: the code
 *   reads or writes none of theirs.
 * - Report is named like xsd.exe names a global element of anonymous type (no "Type" suffix),
 *   so it carries [XmlRoot].
 */
namespace SampleRDLSchema
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        Source,
        Value
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        Color,
        Style,
        Width
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType3
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        BackgroundRepeat,
        MIMEType,
        Position,
        Source,
        TransparentColor,
        Value
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType4
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        BackgroundColor,
        BackgroundGradientEndColor,
        BackgroundGradientType,
        BackgroundHatchType,
        BackgroundImage,
        Border,
        BottomBorder,
        Calendar,
        Color,
        Direction,
        FontFamily,
        FontSize,
        FontStyle,
        FontWeight,
        Format,
        Language,
        LeftBorder,
        LineHeight,
        NumeralLanguage,
        NumeralVariant,
        PaddingBottom,
        PaddingLeft,
        PaddingRight,
        PaddingTop,
        RightBorder,
        ShadowColor,
        ShadowOffset,
        TextAlign,
        TextDecoration,
        TextEffect,
        TopBorder,
        UnicodeBiDi,
        VerticalAlign,
        WritingMode
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType27
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        Enabled,
        Interval,
        IntervalOffset,
        IntervalOffsetType,
        IntervalType,
        Style
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType28
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        Enabled,
        Interval,
        IntervalOffset,
        IntervalOffsetType,
        IntervalType,
        Length,
        Style,
        Type
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType29
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        ActionInfo,
        Interval,
        IntervalOffset,
        IntervalOffsetType,
        IntervalType,
        StripWidth,
        StripWidthType,
        Style,
        TextOrientation,
        Title,
        TitleAngle,
        ToolTip
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType35
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        AlignOrientation,
        AlignWithChartArea,
        ChartAlignType,
        ChartCategoryAxes,
        ChartElementPosition,
        ChartInnerPlotPosition,
        ChartThreeDProperties,
        ChartValueAxes,
        EquallySizedAxesFont,
        Hidden,
        Style
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType76
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        Height,
        PrintOnFirstPage,
        PrintOnLastPage,
        ReportItems,
        Style
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IncludeInSchema = false)]
    public enum ItemsChoiceType77
    {
        [System.Xml.Serialization.XmlEnum("##any:")]
        Item,
        BottomMargin,
        ColumnSpacing,
        Columns,
        InteractiveHeight,
        InteractiveWidth,
        LeftMargin,
        PageFooter,
        PageHeader,
        PageHeight,
        PageWidth,
        RightMargin,
        Style,
        TopMargin
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public enum EvaluationModeType
    {
        Auto
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public enum StringWithDataTypeAttributeDataType
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public enum FilterTypeOperator
    {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public enum PageBreakTypeBreakLocation
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EmbeddedImageType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SortExpressionType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ReportItemsType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ActionInfoType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartAxisType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartValueAxesType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartThreeDPropertiesType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartElementPositionType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ChartAlignTypeType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class FieldType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class TablixColumnType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class TablixRowType
    {
    }

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class Report
    {
    }
}
