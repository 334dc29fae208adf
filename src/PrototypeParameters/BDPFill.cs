/*
 * Defines a filler parameter that the long description ties to the BDP #N/A N/A error. Its
 * acceptance test lists one named value, B, plus a member with a null key whose description says
 * any other entered text is used literally as the filler.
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
public static class BDPFill
{
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "BDPFill",                 
        MaxValueCount= 1,
        ValueType= typeof(string),                 
        BbParameterDataType= BbParameterDataTypeEnum.AlphaNumeric,                 
        DisplayName= "Fill",                 
        ShortDescription= "Filler value.",                 
        LongDescription= @"Applies when the BDP returns the #N/A N/A error.
Instead of the error, you can specify a blank cell or a custom string of text.",                 
        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    Id= "T1",
                    Name="Fill must be...", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByInSet<string> 
                        {
                            // B uses the three-argument form, with Blank in the alternatives
                            // array, the same position T and F take in the Array parameter.
                            // BQRFill instead passes Blank as the second argument of the
                            // two-argument form, so the two Fill parameters list Blank
                            // differently.
                            Values= new List<IParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string>("B", new [] {"Blank"}, "Returns a blank."),  
                                new ParameterValueMember<string>(null, "Any other value the client enters will be used literally as a filler.")
                            }
                        }
                    }
                }
            }
    };                
}
}
