/*
 * Declares, as one static object graph, the metadata for a spreadsheet function with the
 * identifier BRB: its return kind, flags, help reference, descriptions, where it is listed in
 * Excel, and the ordered list of parameters it accepts. Nothing here runs logic; the whole graph
 * is built during the class's static initialization, before the field is first read, and is then
 * read by whatever code consumes FunctionMetadata. Each parameter either spells out its own value
 * type, value count and text, or points through PrototypeParameterId at a shared prototype such as
 * YesNo or TimeZone. Validation rules are attached as acceptance tests made of constraints, either
 * on the parameter's own value or, through TargetParameterId, on another parameter in the same
 * list, so Ids must stay in step across entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talrotro.FunctionBuilder.Common;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Holds no behaviour of its own; the class exists only to expose the single Function
    /// definition below.
    /// </summary>
    public static class BRB
    {
        /// <summary>
        /// A public static field rather than a property, so every reader shares this one
        /// FunctionMetadata instance and any change to its lists is seen by all of them. Parameter
        /// Ids in this list are referenced by string from acceptance tests, so renaming one, for
        /// example BarType, means updating every TargetParameterId that names it.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BRB",
            BbFunctionReturnType = BbFunctionReturnTypes.ArrayBbCellCascading,
            BbHelpId = "1489605",
            BbFunctionFlags = BbFunctionFlagsEnum.ConversionSpecial1,
            DisplayName = "BRB",
            ShortDescription = "Imports intervals of historical intraday data for a specified security. Updates and extends the data in real-time.",
            LongDescription = "Talrotro Realtime Bar (BRB) formulas import intervals of historical intraday data for a specified security. The formulas update in real-time, so that when new intervals pass, the formula refreshes and imports the data for the additional intervals.",
            FunctionListVisibilities = new[]{new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Categorized)},

            Parameters = new List<IParameterMetadata>
            {
               new ParameterMetadata
                {
                    // Security sets only its semantics and the mandatory flag locally and names
                    // the SecurityParameter prototype through PrototypeParameterId. StartDate,
                    // EndDate, Array, the YesNo flags, Fill, PCS, Sort and TimeZone also name a
                    // prototype, some adding their own display text. Fields instead declares
                    // everything itself: MaxValueCount of uint.MaxValue leaves the number of field
                    // mnemonics effectively unbounded, and it names two async providers, one for
                    // its values and one for its overrides.
                    Id = "Security",
                    PrototypeParameterId = "SecurityParameter",
                    ParameterSemantics = ParameterSemanticsEnum.Security,
                    IsMandatory = true
                },
                
                   new ParameterMetadata
                {
                    Id = "Fields",
                    MaxValueCount = uint.MaxValue, ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PresetValue, ParameterSemantics = ParameterSemanticsEnum.Fields, MayHaveOverrides = true,
                    IsMandatory = true, DisplayName = "Fields",
                    ShortDescription = "The mnemonic representation of a field that Talrotro provides.",
                    AsyncValuesServiceProviderName = SetProviderServices.FieldInfoValues.ToString(),
                    AsyncOverridesServiceProviderName = SetProviderServices.FieldInfoOverrides.ToString()
                }, 
                    
                new ParameterMetadata
                {
                    Id = "StartDate",
                    PrototypeParameterId = "StartDateParameter",
                    IsMandatory = true, DisplayName = "Start Date",
                    ShortDescription = "A current or historical date format applicable to Excel. For example, mm/dd/yy, or dd/mm/yy.",
                    LongDescription = "A current or historical date format applicable to Excel. For example, mm/dd/yy, or dd/mm/yy. You can also specify a Fiscal or Relative Date."
                    },
                        
                    new ParameterMetadata
                {
                        Id = "EndDate",
                    PrototypeParameterId = "EndDateParameter",
                    IsMandatory = true, MayBeOmittedFromBbFunctionCall = true, DisplayName = "End Date",
                    ShortDescription = "A valid date-format that's equal to, or later than the start date.",
                    LongDescription = "A valid date-format that's equal to, or later than the start date. An End Date cannot be in the future. You can also specify a Fiscal or Relative Date. " +
                                      " or leave empty for Today's date"
                },
                 
                 new ParameterMetadata { Id = "Array", PrototypeParameterId = "TrueFalse", DisplayName = "Array",
                    ShortDescription = "Import all values from the formula in an Excel array in a single cell.",
                    LongDescription = "Allows you to import all values from the formula in an Excel array in a single cell. This means that you can use Excel formulas such as SUM(), STDEV(), and AVERAGE() without the need to download the whole series of data into multiple cells."
                },
                
                 new ParameterMetadata
                {
                    Id = "BarSize", AlternativeNames = new[]{"BarSz"},
                    MaxValueCount = 1, ValueType = typeof(Int32),
                    BbParameterDataType = BbParameterDataTypeEnum.UserEnteredValue, IsUserEnteredValue = true,
                    DisplayName = "BarSize",
                    ShortDescription = "Sets the interval size of the data received.",
                    LongDescription =
                        "Sets the interval size of the data received. Entered as a whole number, between 1 and 1440, which represents minutes. If omitted, it defaults to 1 minute, which is the lowest level of granularity possible.\n" +
                        string.Format("This is Intraday Bars only."),
                     AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // T1 constrains BarSize's own value on the source side. By the test's
                            // name the range is inclusive, so 60 passes while 0 or 1441 fall
                            // outside; 1440 is 24 × 60, one full day of minutes. T2 below instead
                            // places its constraint on the target, requiring BarType to have a
                            // value, so it pairs a bar size with a bar type.
                            Id = "T1", Name = "BarSize must be in range: 1 through 1,440",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInRange<int>
                                {
                                  // The generic argument int matches the parameter's declared
                                  // ValueType of Int32; keep the two in step if either changes,
                                  // and keep the bounds written in T1's name equal to these
                                  // values, because the name is plain text and is not derived from
                                  // them.
                                  MaxValue = 1440,  MinValue = 1
                                }
                            }
                        },
                        new ParameterAcceptanceTest
                        {
                            Id = "T2", Name = "BarSize must also have BarType", TargetParameterId = "BarType",
                            TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByHasValue<string>()
                            }
                        }
                 },   
            },
                
                  new ParameterMetadata
                {
                    Id = "BarType", AlternativeNames = new[]{"BarTp"},
                    MaxValueCount = 1, ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PresetValue,
                    DisplayName = "BarType",
                    ShortDescription = "Defines the market event supplied for an Intraday request.",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // The allowed set holds exactly one member, so by this test's name any
                            // BarType other than T is rejected. That member is built with the
                            // three-argument form, passing Trade both inside a string array and as
                            // a final string, whereas the Dates members below use the two-argument
                            // form.
                            Id = "T1", Name = "BarType must be 'T'",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<string>
                                {
                                    // Adding another bar type means appending a member to this
                                    // list and also rewording T1's name, which states the rule by
                                    // hand and would otherwise still say the value must be T.
                                    Values = new List<IParameterValueMember<string>>
                                    {
                                        new ParameterValueMember<string>("T", new string[]{"Trade"}, "Trade" )
                                    }
                                }
                            }
                        }
                    }
                },          
              new ParameterMetadata
                {
                    Id = "CapChg", PrototypeParameterId = "YesNo",
                    DisplayName = "CapChg",
                    ShortDescription = "Ref: Spin-Offs, Splits/Consolidations, Dividend/Bonus, Offerings/Entitlement.",
                    LongDescription = "Adjust to reflect: Spin-Offs, Stock Splits/Consolidations, Stock Dividend/Bonus, Rights Offerings/Entitlement."
                },
                
                  new ParameterMetadata
                {
                    Id = "CshAdjAbnormal", PrototypeParameterId = "YesNo",
                    DisplayName = "CshAdjAbnormal",
                    ShortDescription = "Cash Adjustment Abnormal.",
                    LongDescription = "Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants."
                },
                
                   new ParameterMetadata
                {
                    Id = "CshAdjNormal", PrototypeParameterId = "YesNo",
                    DisplayName = "CshAdjNormal",
                    MaxValueCount = 1,
                    ShortDescription = "Cash Adjustment Normal.",
                    LongDescription = "Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants."
                },
                
                 new ParameterMetadata
                {
                    Id = "Dates",
                    MaxValueCount = 1, ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PresetValue,
                    AlternativeNames = new string[]{"Dts"},
                    DisplayName = "Dates", ShortDescription = "Show or hide the dates for the historical time series.",
                    LongDescription = "Show or hide the dates for the historical time series.",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // Dates takes one preset string and also answers to the alias Dts. The
                            // test name lists the three codes by hand, so it must be edited
                            // alongside the set below whenever a code is added or removed.
                            Id = "T1", Name = "value must be 'S', 'H', or 'O'",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<string>
                                {
                                    // Each member pairs a one-letter code with its description: S
                                    // keeps dates alongside the data, H drops them, and O returns
                                    // the dates alone with no data values.
                                    Values = new List<IParameterValueMember<string>>
                                    {
                                        new ParameterValueMember<string>("S", "Shows the dates."),
                                        new ParameterValueMember<string>("H", "Hides the dates."),
                                        new ParameterValueMember<string>("O", "Shows only the dates and not the data.")
                                    }
                                }
                            }
                        }
                    }
                },
                new ParameterMetadata {Id = "Fill", PrototypeParameterId = "Fill"},
                new ParameterMetadata{Id = "PCS", PrototypeParameterId = "PricingSource"},
                
                new ParameterMetadata
                {
                    Id = "Points", MaxValueCount = 1, ValueType = typeof(Int32),
                    BbParameterDataType = BbParameterDataTypeEnum.UserEnteredValue,
                    IsUserEnteredValue = true, DisplayName = "Points",
                    ShortDescription =  "The number of periods to download from the end date.",
                    LongDescription = "This is set in periodicity (per) according to Days, Weeks, Months, Quarters, or Years.",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // Points is a single user-entered Int32; by the test's name both
                            // bounds are inclusive, so 1 and 10000 pass while 0 or 10001 do not.
                            Id = "T1", Name = "Points must be in range: 1 through 10,000",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInRange<int>
                                {
                                    // As with BarSize, the int type argument matches ValueType and
                                    // the 10,000 in the test name must be kept equal to MaxValue
                                    // by hand. The parameters after Points, namely Sort, TimeZone
                                    // and UseDPDF, carry no acceptance tests of their own in this
                                    // list.
                                    MaxValue = 10000, MinValue = 1
                                }
                            }
                        }
                    }
                },
 
                
                    new ParameterMetadata{Id = "Sort", PrototypeParameterId = "SortByTime"},
                    new ParameterMetadata{Id = "TimeZone", PrototypeParameterId = "TimeZone"},
                    new ParameterMetadata
                    {
                        Id = "UseDPDF", PrototypeParameterId = "YesNo", DisplayName = "UseDPDF",
                        ShortDescription = "Whether to use pricing defaults for distributions.",
                        LongDescription = "Whether to use pricing defaults for distributions. All other options are ignored."
                    }
                
            }
        };
    }
}
