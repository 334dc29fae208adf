using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The BQR filter on the data used for aggregations and displayed.
    /// </summary>
    public static class BQRFilter
    {
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRFilter",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
            DisplayName = "Filter"
        };
    }
}
