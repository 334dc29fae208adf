/*
 * Defines metadata for a mandatory, single-valued string parameter that names the cell where
 * output starts populating. It has no acceptance tests, so no listed set limits its value here.
 */
using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  /// <summary>
  /// LongDescription repeats the short text and then adds two lines joined with \n. The final line
  /// also ends in \n.
  /// </summary>
  public static class TargetParameter
  {
    /// <summary>
    /// Metadata
    /// </summary>
    public static ParameterMetadata Metadata = new ParameterMetadata
    {
      Id                  = "TargetParameter"
    , MaxValueCount       = 1
    , ValueType           = typeof(string)
    , BbParameterDataType = BbParameterDataTypeEnum.String
    , IsMandatory         = true

    , DisplayName      = "Target"
    , ShortDescription = "Specifies the cell where the output should start populating (top left corner)."
    , LongDescription  =  "Specifies the cell where the output should start populating (top left corner).\n" +
                           "Blank spaces will be respected in the output.\n" +
                           "Realtime and static fields can be provided in the same formula.\n"
    };
  }
}
