/*
 * Defines the shared prototype parameter with Id "BQRQuery": one string value, shown as "Query".
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The BQR query that selects the columns to display.
    /// </summary>
    public static class BQRQuery
    {
        /// <summary>
        /// A parameter that names "BQRQuery" as its PrototypeParameterId takes these settings, so a
        /// change here reaches each such parameter.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRQuery",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
            DisplayName = "Query"
        };
    }
}
