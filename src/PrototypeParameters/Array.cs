/*
 * Describes a parameter with one Boolean value, which the acceptance test limits to True or False
 * or their short forms T and F. The declared ValueType is bool, but the test's constraint is typed
 * over strings and works on the entered text.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.MetadataDefinitions;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
/// <summary>
/// Inside this namespace the simple name Array binds to this class rather than to System.Array,
/// even with the using System directive, so code here that needs the framework type must qualify
/// it.
/// </summary>
public static class Array
{
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "Array",                 
        MaxValueCount= 1,
        ValueType= typeof(bool),                 
        BbParameterDataType= BbParameterDataTypeEnum.BooleanChoice,                 
        DisplayName= "Array",                 
        ShortDescription= @"Import all values from the formula in an Excel array in a single cell.",                 
        LongDescription = @"Allows you to import all values from the formula in an Excel array in a single cell. This means that you can use Excel formulas such as SUM(), STDEV(), and AVERAGE() without the need to download the whole series of data into multiple cells.",

        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    Id= "T1",
                    Name="value must be 'True' or 'False' or a synonym", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByInSet<string> 
                        {
                            // Each member pairs a key with an array of alternatives: T for True
                            // and F for False, which the test name calls synonyms. To accept
                            // another spelling, extend these arrays.
                            Values = new List<IParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string> ("True", new [] {"T"}, "True"),
                                new ParameterValueMember<string> ("False", new [] {"F"}, "False")
                            }
                        }
                    }
                }
            }
    };  
}
}
