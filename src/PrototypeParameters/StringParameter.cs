/*
 * Declares the metadata for a plain single-valued string parameter. It has no acceptance tests, so
 * no constraint on the value is attached here.
 */
using System;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class StringParameter
  {
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "StringParameter",
        MaxValueCount = 1U, 
        ValueType = typeof (string),
        BbParameterDataType = BbParameterDataTypeEnum.String,
        DisplayName = "String"
      };
  }
}
