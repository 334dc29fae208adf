/*
 * Defines a single date parameter whose acceptance test offers seven ways to supply the value: the
 * value as typed, two entries that open date builders, two relative dates and two formula strings.
 * The test constrains strings even though ValueType is DateTime, so each entry describes text
 * rather than a DateTime. Every entry is marked IsNotFilterable, and only the as-typed entry is
 * the default. No short or long description is set.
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
public static class BAddOrCountPeriodsDateParameter
{
    /// <summary>
    /// The Id keeps the full class name, including its Parameter suffix, while DisplayName shows
    /// only Date. The two are separate strings and must be changed independently.
    /// </summary>
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "BAddOrCountPeriodsDateParameter",                 
        MaxValueCount= 1,
        ValueType= typeof(System.DateTime),                 
        BbParameterDataType= BbParameterDataTypeEnum.Date,                 
        DisplayName= "Date",
        AcceptanceTests = 
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    Id= "T1",
                    Name="Date List Items", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByAnthing<string> 
                        {
                            // Entries choose their behaviour in two ways. Most set an Action,
                            // while the two formula entries set IsValueLiteral with an AltValue
                            // instead; the second formula is the first with -1 appended. Today and
                            // Yesterday carry descriptions but no AltValue of their own.
                            Values = new List<ParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string>("As Typed", string.Empty) 
                                {
                                    // As Typed is the only entry flagged IsDefaultValue, which
                                    // makes it the default among the seven.
                                    Action = KeyDescriptionActionEnum.UseAsPrimaryValue, IsNotFilterable = true, IsDefaultValue = true
                                },
                                new ParameterValueMember<string>("Pick from Calendar", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenSearchDateConsructor, IsNotFilterable = true
                                },
                                new ParameterValueMember<string>("Type a Date", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenEditDateConsructor, IsNotFilterable = true
                                },
                                new ParameterValueMember<string>("Today", "A literal string of today's date.") 
                                {
                                    Action = KeyDescriptionActionEnum.UseAsAltValue, IsNotFilterable = true
                                },
                                new ParameterValueMember<string>("Yesterday", "A literal string of yesterday's date.") 
                                {
                                    Action = KeyDescriptionActionEnum.AppendKeyUpdatePrimaryValue, IsNotFilterable = true
                                },
                                new ParameterValueMember<string>("Today Formula", "A formula for today's date.") 
                                {
                                    IsValueLiteral = true, IsNotFilterable = true, AltValue = "BToday()"
                                },
                                new ParameterValueMember<string>("Yesterday Formula", "A formula for yesterday's date.") 
                                {
                                    IsValueLiteral = true, IsNotFilterable = true, AltValue = "BToday()-1"
                                }
                            }
                        }
                    }
                }
            }
    };                
}
}
