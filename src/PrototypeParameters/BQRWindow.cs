/*
 * Defines the BQRWindow prototype as a static ParameterMetadata: a single string value of type
 * BbDataString, shown as Window.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The BQR window of ticks that calculations take.
    /// </summary>
    public static class BQRWindow
    {
        /// <summary>
        /// This Id must equal the PrototypeParameterId of any parameter meant to take these
        /// settings.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRWindow",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
            DisplayName = "Window"
        };
    }
}
