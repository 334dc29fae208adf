/*
 * Declares the metadata for a single-valued Boolean parameter. Its one acceptance test lists
 * "True" and "False" as the accepted string codes, each with a one-letter alternate.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class TrueFalse
  {
    /// <summary>
    /// ValueType and BbParameterDataType both name a Boolean, while the set constraint below is
    /// typed on string and its members are text tokens.
    /// </summary>
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "TrueFalse",
        MaxValueCount = 1U, 
        ValueType = typeof (bool),
        BbParameterDataType = BbParameterDataTypeEnum.Boolean,
        DisplayName = "TrueFalse",
        AcceptanceTests =
          new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
          {
            new ParameterAcceptanceTest
            {
              Id = "T1", Name = "value must be 'True' or 'False' or a synonym",
              SourceParameterValueConstraints =
                new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                {
                  new ParameterValueConstraintByInSet<string>
                  {
                    // For example, "T" is listed under "True" and "F" under "False", and the last
                    // argument repeats the code as the member's label.
                    Values =
                      new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                      {
                        new ParameterValueMember<string>("True", new [] {"T"}, "True"),
                        new ParameterValueMember<string>("False", new [] {"F"}, "False")
                      }
                  },
                }
            },
          }
      };
  }
}
