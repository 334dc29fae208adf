/*
 * Declares the metadata for a single-valued sort-order string parameter. Its one acceptance test
 * restricts the value to "C" for chronological or "R" for reverse order, and each code carries its
 * own list of alternate strings.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class SortByTime
  {
    public static ParameterMetadata Metadata = 
      new ParameterMetadata
      {
        Id = "SortByTime",
        MaxValueCount = 1U, 
        ValueType = typeof (string),
        BbParameterDataType = BbParameterDataTypeEnum.String,
        DisplayName = "Sort",
        ShortDescription = @"Order to sort your time or dates.",
        AcceptanceTests =
          new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
          {
            new ParameterAcceptanceTest
            {
              // Only the codes "C" and "R" are named in the test; the arrays below hold the
              // further strings grouped under each code.
              Id = "T1", Name = "Sort must be 'C' or 'R'",
              SourceParameterValueConstraints =
                new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                {
                  new ParameterValueConstraintByInSet<string>
                  {
                    // The booleans are set against the order: "False" sits under "C" and "True"
                    // under "R", so an input of "True", like "D" or "Descend", falls under reverse
                    // chronological order.
                    Values =
                      new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                      {
                        new ParameterValueMember<string>("C", new[]{"A", "Ascend", "Chronological", "False"}, "Chronological."),
                        new ParameterValueMember<string>("R", new[]{"D", "Descend", "Reverse", "True"}, "Reverse chronological."),
                      }
                  },
                }
            },
          }
      };
  }
}
