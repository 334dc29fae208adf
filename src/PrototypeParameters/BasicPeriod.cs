/*
 * Defines the periodicity parameter, which also lists Per as an alternative name, and restricts
 * its single string value to six one-letter period codes. The one acceptance test is an in-set
 * constraint listing D, W, M, Q, S and Y, each with a readable description.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.MetadataDefinitions;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using System;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
public static class BasicPeriod
{
    /// <summary>
    /// MaxValueCount is 1 and IsMandatory is not set. The short description repeats the codes in
    /// the same order as the set, so adding a code means updating the set, both description strings
    /// and the test name together.
    /// </summary>
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "BasicPeriod",
        AlternativeNames = new [] {"Per"},
        MaxValueCount= 1,
        ValueType= typeof(string),                 
        BbParameterDataType= BbParameterDataTypeEnum.AlphaNumeric,                 
        DisplayName= "BasicPeriod",                 
        ShortDescription= @"Periodicity. The base Periods are D (Daily), W (weekly), M (monthly), Q (quarterly), S (semi), Y (Yearly)",                 
        LongDescription= @"The base Periods are D (Daily), W (weekly), M (monthly), Q (quarterly), S (semi), Y (Yearly).
",                 
        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    // The test name and the descriptions list the same codes as the set below.
                    Id= "T1",
                    Name="Base BasicPeriods must be 'D', 'W', 'M', 'Q', 'S', or 'Y'.", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByInSet<string> 
                        {
                            // Codes run from the shortest period to the longest. S is described as
                            // Semi Annual here, while the short description calls it semi. Keys
                            // have no alternative spellings, unlike the Array parameter's T and F.
                            Values= new List<IParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string>("D", "Daily"),
                                new ParameterValueMember<string>("W", "Weekly"),
                                new ParameterValueMember<string>("M", "Monthly"),
                                new ParameterValueMember<string>("Q", "Quarterly"),
                                new ParameterValueMember<string>("S", "Semi Annual"), 
                                new ParameterValueMember<string>("Y", "Yearly")
                            }
                        }
                    }
                }
            }
    };                
}
}
