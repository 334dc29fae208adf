/*
 * Defines metadata for an optional, single-valued string parameter with no acceptance tests.
 * IsMandatory is set to false explicitly, and both descriptions carry the same text marking the
 * parameter as restricted.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class UUID
  {
    /// <summary>
    /// Metadata
    /// </summary>
    public static ParameterMetadata Metadata = new ParameterMetadata
    {
            Id = "UUID",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.String,
            IsMandatory         = false,
            DisplayName = "UUID",

            ShortDescription    = "Restricted. Impersonates another user.",
            LongDescription     =  "Restricted. Impersonates another user.",
    };
  }
}
