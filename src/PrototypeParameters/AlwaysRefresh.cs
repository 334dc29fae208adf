/*
 * Declares the metadata for a flag parameter that carries no value: MaxValueCount is 0,
 * IsMandatory is false, and its one acceptance test checks only that no value is supplied. The
 * long description tells users that naming the parameter alone in a formula bypasses reuse of a
 * cached curve.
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
public static class AlwaysRefresh
{
    /// <summary>
    /// The static initializer builds this object before the field is first read, and every reader
    /// shares it. The string ValueType and AlphaNumeric type sit beside a value count of zero, so
    /// only the parameter's presence carries meaning.
    /// </summary>
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "AlwaysRefresh",                 
        MaxValueCount= 0,
        ValueType= typeof(string),                 
        BbParameterDataType= BbParameterDataTypeEnum.AlphaNumeric,                 
        IsMandatory= false,                 
        DisplayName= "AlwaysRefresh",                 
        ShortDescription= "This will always force a new request.",                 
        LongDescription= @"By default, the Curves Toolkit includes optimization features. When stripping a curve, if the same curve exists
 within the spreadsheet, then the cached curve is loaded. To bypass this optimization, AlwaysRefresh can be 
included in the formula; this will always force a new request.

This parameter takes no values.

For example, ""AlwaysRefresh"".",                 
        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    Id= "T1",
                    Name="AlwaysRefresh takes no values.", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByNoValue<string>() 
                    }
                }
            }
    };                
}
}
