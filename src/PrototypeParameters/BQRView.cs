/*
 * Defines the BQRView prototype as a static ParameterMetadata: a single string value of type
 * BbDataString, shown as View.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The precanned BQR view to display.
    /// </summary>
    public static class BQRView
    {
        /// <summary>
        /// This Id must equal the PrototypeParameterId of any parameter meant to take these
        /// settings.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "BQRView",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
            DisplayName = "View"
        };
    }
}
