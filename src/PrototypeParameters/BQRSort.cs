/*
 * Defines the BQRSort prototype as a static ParameterMetadata: a single string value of type
 * BbDataString, shown as Sort.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The BQR sorting of the displayed data.
    /// </summary>
    public static class BQRSort
    {
        /// <summary>
        /// This Id must equal the PrototypeParameterId of any parameter meant to take these
        /// settings.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRSort",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
            DisplayName = "Sort"
        };
    }
}
