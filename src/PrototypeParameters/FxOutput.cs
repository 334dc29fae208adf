/*
 * Defines metadata for a single-valued string parameter whose allowed values are fixed by one
 * acceptance test holding an in-set constraint. The constraint lists eleven members in five
 * groups: tenor, settlement date and days; the bid, ask and mid points; the bid, ask and mid
 * outrights; holiday text; and All.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
  public static class FxOutput
  {
    /// <summary>
    /// Metadata
    /// </summary>
    public static ParameterMetadata Metadata = new ParameterMetadata
    {
      Id = "FxOutput",
      MaxValueCount = 1,
      ValueType = typeof(string),
      BbParameterDataType = BbParameterDataTypeEnum.String,
      DisplayName = "Output",
      ShortDescription = "Available output",
      LongDescription = "Available output",
      AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // The other prototype parameters here also name their single test "T1", so
                    // this Id is not unique across parameters and only identifies a test within
                    // its own parameter.
                    Id = "T1",
                    Name = "Outputs must be in list",
                    SourceParameterValueConstraints =  new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>()
                        {
                            // To accept a new output, add a member to this list. Each member
                            // passes the same text as both constructor arguments, so its value and
                            // its second argument never differ; keep them equal when adding one,
                            // as the existing entries do.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("Tenor","Tenor"),
                                new ParameterValueMember<string>("SettlementDate", "SettlementDate"),
                                new ParameterValueMember<string>("Days","Days"),

                                new ParameterValueMember<string>("BidPoints","BidPoints"),
                                new ParameterValueMember<string>("AskPoints", "AskPoints"),
                                new ParameterValueMember<string>("MidPoints","MidPoints"),

                                new ParameterValueMember<string>("BidOutright","BidOutright"),
                                new ParameterValueMember<string>("AskOutright", "AskOutright"),
                                new ParameterValueMember<string>("MidOutright","MidOutright"),

                                new ParameterValueMember<string>("HolidayText", "HolidayText"),

                                new ParameterValueMember<string>("All", "All")
                            }
                        }
                    }
                }
            },


    };
  }
}
