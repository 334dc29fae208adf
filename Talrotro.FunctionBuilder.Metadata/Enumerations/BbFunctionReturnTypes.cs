namespace Talrotro.FunctionBuilder.Metadata.Enumerations
{
    /// <summary>
    /// What a worksheet function returns to the cell or range that calls it.
    /// </summary>
    public enum BbFunctionReturnTypes
    {
        Any,
        Array,
        ArrayBbCellCascading,
        BbResult,
        CalculatedValue,
        curveObject,
        Dataprocessing,
        DataSingleRt,
        DYNAMIC,
        FixedTable,
        GridSlices,
        HistoricalArray,
        ListUserInput,
        Matrix,
        Multi,
        Object,
        Ohlc,
        RangeData,
        RangeFromHandle,
        Region,
        SandP,
        Scalar,
        ScalarResult,
        SingleValue,
        Static,
        String,
        Text,
        Timeseries,
        WithBbArrayHeadersAutofit
    }
}
