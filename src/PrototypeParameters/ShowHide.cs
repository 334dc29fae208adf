/*
 * Declares the metadata for a single-valued string parameter whose one acceptance test restricts
 * the value to the two codes "S" and "H".
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class ShowHide
  {
    /// <summary>
    /// This is a public static field, so all code reading ShowHide.Metadata shares one instance; a
    /// MaxValueCount of 1 allows at most one value.
    /// </summary>
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "ShowHide",
        MaxValueCount = 1U, 
        ValueType = typeof (string),
        BbParameterDataType = BbParameterDataTypeEnum.String,
        DisplayName = "Show/Hide",
        AcceptanceTests =
          new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
          {
            new ParameterAcceptanceTest
            {
              // Test "T1" carries a single in-set constraint, so by its name a value passes only
              // when it matches one of the listed members.
              Id = "T1", Name = "value must be 'S' or 'H'",
              SourceParameterValueConstraints =
                new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                {
                  new ParameterValueConstraintByInSet<string>
                  {
                    // Each member pairs a code with a label, for example "S" with "Show". Unlike
                    // the other set-based parameters, no alternate strings are listed here.
                    Values =
                      new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                      {
                        new ParameterValueMember<string>("S", "Show"),
                        new ParameterValueMember<string>("H", "Hide")
                      }
                  },
                }
            },
          }
      };
  }
}
