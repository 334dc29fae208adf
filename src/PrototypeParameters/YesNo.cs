/*
 * Declares the metadata for a single-valued Boolean parameter. Its one acceptance test lists "Y"
 * and "N" as the codes, with English, German and French words as alternates.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{ 
  public static class YesNo
  {
    /// <summary>
    /// As in TrueFalse, the value type is bool, while the tokens in the test below are compared as
    /// strings.
    /// </summary>
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "YesNo",
        MaxValueCount = 1U, 
        ValueType = typeof (bool),
        BbParameterDataType = BbParameterDataTypeEnum.Boolean,
        DisplayName = "YesNo",
        AcceptanceTests =
          new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
          {
            new ParameterAcceptanceTest
            {
              Id = "T1", Name = "value must be 'Y' or 'N' or a synonym",
              SourceParameterValueConstraints =
                new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                {
                  new ParameterValueConstraintByInSet<string>
                  {
                    // For example, "Ja" and "Oui" are listed under "Y", and "Nein" and "Non" under
                    // "N"; each member's label is the English word.
                    Values =
                      new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                      {
                        new ParameterValueMember<string>("Y", new [] {"Yes", "Ja", "Oui"}, "Yes"),
                        new ParameterValueMember<string>("N", new [] {"No", "Nein", "Non"}, "No")
                      }
                  },
                }
            },
          }
      };
  }
}
