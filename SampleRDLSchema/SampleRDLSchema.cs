namespace SampleRDLSchema
{
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing.Design;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "4.0.30319.1"), XmlType(AnonymousType=true, Namespace="http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition"), Serializable]
    public enum BackgroundImageTypeSource
    {
        External,
        Embedded,
        Database
    }

    [GeneratedCode("xsd", "4.0.30319.1"), XmlType(AnonymousType=true, Namespace="http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition"), Serializable]
    public enum ChartDataPointTypeDataElementOutput
    {
        Output,
        NoOutput,
        ContentsOnly
    }

    [Serializable, GeneratedCode("xsd", "4.0.30319.1"), XmlType(AnonymousType=true, Namespace="http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public enum ChartDerivedSeriesTypeDerivedSeriesFormula
    {
        RuningTotal,
        RuningAverage,
        MoneyFlow,
        OnBalanceVolume,
        NegativeVoluneIndex,
        PositiveVolumeIndex,
        PriceVolumeTrend,
        AccumulationDistribution,
        Forecasting,
        StandardDeviation,
        AverageTruerance,
        EaseOfMovement,
        MassIndex,
        Performance,
        RateOfChange,
        RelativeStrengthIndex,
        TRIX,
        MACD,
        CommodityChannelIndex,
        TTestEqualVariances,
        TTestUnequalVariances,
        TTestPaired,
        ZTest,
        FTest,
        Covariance,
        Correlation,
        Anova,
        TDistribution,
        FDistribution,
        NormalDistribution,
        InverseTDistribution,
        InverseFDistribution,
        InverseNormalDistribution,
        Mean,
        Variance,
        Median,
        BetaFunction,
        GammaFunction,
        MovingAverage,
        ExponentialMovingAverage,
        TriangularMovingAverage,
        WeightedMovingAverage,
        BollingerBands,
        MedianPrice,
        TypicalPrice,
        WeightedClose,
        Envelopes,
        StochasticIndicator,
        ChaikinOscillator,
        DetrendedPriceOscillator,
        VolatilityChankins,
        VolumeOscillator,
        WilliansR
    }

    [XmlType(AnonymousType=true, Namespace="http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition"), Serializable, GeneratedCode("xsd", "4.0.30319.1")]
    public enum ChartLegendColumnTypeColumnType
    {
        Text,
        SeriesSymbol
    }
}
