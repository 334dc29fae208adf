/*
 * Defines metadata for a mandatory string parameter that can take many values. Its candidate
 * values and overrides come from two asynchronous service providers rather than from a fixed
 * acceptance list. The static Metadata instance is built once by its initializer.
 */
using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  /// <summary>
  /// MaxValueCount is uint.MaxValue, so the number of values is bounded only by the unsigned 32-bit
  /// range. The provider names are enum member names turned into strings by ToString, so renaming
  /// those members changes the names stored here.
  /// </summary>
  public static class FieldsParameter
  {
    /// <summary>
    /// Metadata
    /// </summary>
    public static ParameterMetadata Metadata = new ParameterMetadata
    {
      Id                  = "FieldsParameter"
    , MaxValueCount       = uint.MaxValue
    , ValueType           = typeof(string)
    , BbParameterDataType = BbParameterDataTypeEnum.String
    , IsMandatory         = true

    , ParameterSemantics  = ParameterSemanticsEnum.AttributesParameter
    , MayHaveOverrides    = true

    , DisplayName         = "Field"
    , ValueDisplayName    = "Fields"
    , ShortDescription    = "The mnemonic representation of a Talrotro data field that imports historical fundamental data."
    , LongDescription     =  "The mnemonic representation of a Talrotro data field that imports historical fundamental data.\n" +
                              "You can search for data fields that import historical data when used in BDH formulas."

    , AsyncValuesServiceProviderName        = SetProviderServices.SetMarketSecuritiesFieldService.ToString()
    , AsyncOverridesServiceProviderName     = SetProviderServices.SetMarketFieldsOverridesService.ToString()
    };
  }
}
