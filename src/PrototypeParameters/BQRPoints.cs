using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The number of BQR points, rows of data, to display.
    /// </summary>
    public static class BQRPoints
    {
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRPoints",
            MaxValueCount = 1,
            ValueType = typeof(int),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataInteger,
            DisplayName = "Points"
        };
    }
}
