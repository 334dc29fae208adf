using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// The settlement calendar code that the CDR parameters of the date and history functions take.
    /// </summary>
    public static class Calendar
    {
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "Calendar",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.String,
            DisplayName = "Calendar",
            ShortDescription = "A settlement calendar code."
        };
    }
}
