/*
 * Defines the end-date parameter for a series between a start and an end date. Its acceptance test
 * is string-typed like the other date parameter's, but it has ten entries instead of seven. The
 * extra entries open a calendar or fiscal period picker or an end-date dialog relative to the
 * start date, and one inserts the keyword EndDate, which the long description says means the
 * current date. Unlike the other date parameter, only the as-typed entry sets IsNotFilterable.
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
public static class BAddPeriodsEndDateParameter
{
    /// <summary>
    /// The Id drops the Parameter suffix that the class name carries, so it reads
    /// BAddPeriodsEndDate. DisplayName EndDate matches the keyword that the EndDate entry accepts
    /// as a value.
    /// </summary>
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id= "BAddPeriodsEndDate",
        MaxValueCount= 1,
        ValueType= typeof(DateTime),                 
        BbParameterDataType= BbParameterDataTypeEnum.Date,                 
        DisplayName= "EndDate",
        ShortDescription = "Applies if you are looking to import a time series of dates between a start and an end date.",
        LongDescription = @"Applies if you are looking to import a time series of dates between a start and an end date.

A current, historical, or future date.

Valid values include:
	A specific date.
	Note: The date must be in a format consistent with your computer's defaults, i.e., MM/DD/YYYY (or MM/DD/YY) in the US or DD/MM/YYYY (or DD/MM/YY) in Europe. For example, in the US, you would enter the date May 16, 1999 as 05/16/1999 or 05/15/99.
	""EndDate"", which indicates the current date.

For example, ""EndDate=12/30/2012"" or ""EndDate"" (today's date).",
        AcceptanceTests =
            new List<IParameterAcceptanceTest> 
            {
                new ParameterAcceptanceTest 
                {
                    // As in every other test in these files, the Id is T1, so test Ids repeat
                    // across parameters and do not identify a parameter on their own.
                    Id= "T1",
                    Name="Date List Items", 
                    SourceParameterValueConstraints= 
                    new List<IParameterValueConstraintAbstract> 
                    {
                        new ParameterValueConstraintByAnthing<string> 
                        {
                            // The first five entries have an empty description and select their
                            // behaviour only through an Action; the last five carry descriptive
                            // text. Among those, EndDate sets PrimaryValue to its own key and sets
                            // Action to None explicitly, while the two formula entries set
                            // IsValueLiteral with an AltValue instead of an Action.
                            Values = new List<ParameterValueMember<string>> 
                            {
                                new ParameterValueMember<string>("As Typed", string.Empty) 
                                {
                                    // As Typed is the only entry flagged IsDefaultValue, and the
                                    // only one in this list that also sets IsNotFilterable. The
                                    // other entries leave that property at the member type's
                                    // default.
                                    Action = KeyDescriptionActionEnum.UseAsPrimaryValue, IsNotFilterable = true, IsDefaultValue = true
                                },
                                new ParameterValueMember<string>("Pick from Calendar", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenSearchDateConsructor
                                },
                                new ParameterValueMember<string>("Type a Date", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenEditDateConsructor
                                },
                                new ParameterValueMember<string>("A Calendar or Fiscal Period", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenCalendarOrFiscalPeriod
                                },
                                new ParameterValueMember<string>("Relative to Start Date", string.Empty) 
                                {
                                    Action = KeyDescriptionActionEnum.OpenEndDateDialog
                                },
                                new ParameterValueMember<string>("EndDate", "\"EndDate\", which indicates the current date.")
                                {
                                   PrimaryValue= "EndDate", Action= KeyDescriptionActionEnum.None
                                },
                                new ParameterValueMember<string>("Today", "A literal string of today's date.") 
                                {
                                    Action = KeyDescriptionActionEnum.UseAsAltValue
                                },
                                new ParameterValueMember<string>("Yesterday", "A literal string of yesterday's date.") 
                                {
                                    Action = KeyDescriptionActionEnum.AppendKeyUpdatePrimaryValue
                                },
                                new ParameterValueMember<string>("Today Formula", "A formula for today's date.") 
                                {
                                    IsValueLiteral = true, AltValue = "BToday()"
                                },
                                new ParameterValueMember<string>("Yesterday Formula", "A formula for yesterday's date.") 
                                {
                                    IsValueLiteral = true, AltValue = "BToday()-1"
                                }
                            }
                        }
                    }
                }
            }
    };                
}
}
