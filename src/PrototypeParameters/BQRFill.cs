/*
 * Defines a Fill parameter for empty cells in an array, with B, E and NA as named fillers plus a
 * null-key catch-all. The long description says E is the default, but that appears only in the
 * text and in the E member's description. No member sets IsDefaultValue the way the date
 * parameters do.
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
public static class BQRFill
{
    /// <summary>
    /// BQRFill and BDPFill share the DisplayName Fill and differ in Id, so the Id is what separates
    /// them in the metadata.
    /// </summary>
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "BQRFill",                 
        MaxValueCount= 1,
        ValueType= typeof(string),                 
        BbParameterDataType= BbParameterDataTypeEnum.AlphaNumeric,                 
        IsMandatory= false,                 
        DisplayName= "Fill",                 
        ShortDescription= @"The filler value for empty cells in the array.",                 
        LongDescription= @"The filler value for empty cells in the array.

Valid values include:
	B: Imports a blank cell.
	E: Displays the error message.
	NA: Displays the Excel #N/A error (which allows the value to be charted in Excel charts).
	Any other value is used literally as a filler.

For example, ""Fill=NA"" or ""Fill=Not Applicable"".

The default value is ""E"".",                 
        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    // The set mixes the one-letter keys B and E with the two-letter key NA. In the
                    // B member, Blank sits in the second position of the two-argument form, which
                    // elsewhere in these files holds descriptive text rather than alternative
                    // spellings.
                    Id= "T1",
                    Name="Fill must be...", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByInSet<string> 
                        {
                            // B, E and NA are listed; the null member stands for any other value,
                            // which the long description says is used literally as a filler.
                            Values= new List<IParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string>("B", "Blank"),  
                                new ParameterValueMember<string>("E", "Display Error (Default)."),  
                                new ParameterValueMember<string>("NA", "The Excel #N/A error."),
                                new ParameterValueMember<string>(null, "Any other value is used literally as a filler.")
                            }
                        }
                    }
                }
            }
    };                
}
}
