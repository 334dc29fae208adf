/*
 * Declares, as static data, the metadata for a date-offset function: its identity, return kind,
 * help reference, descriptions, the function list it appears in, and ten ordered parameters.
 * Nothing here computes dates; the single static field holds one object graph built by nested
 * object and collection initializers. Parameters that name a PrototypeParameterId set few fields
 * of their own, while Per has no prototype and spells out its value type, value count and data
 * type directly. Three parameters carry an acceptance test whose in-set constraint lists every
 * value that test allows, each paired with a display label.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Static holder class; it has no members besides the Function field, so consumers read
    /// BAddPeriods.Function rather than creating instances.
    /// </summary>
    public static class BAddPeriods
    {
        /// <summary>
        /// The static field initializer runs once, before the field is first read, so every reader
        /// gets the same FunctionMetadata instance and the same nested lists. Parameters keep their
        /// declaration order, with StartDate first and Direction tenth. FunctionListVisibilities
        /// holds a single entry, so the function is listed only for the FunctionBuilder host in the
        /// Actuals list.
        /// </summary>
        public static Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata Function = new FunctionMetadata()
        {
            Id = "BAddPeriods",
            BbFunctionReturnType = BbFunctionReturnTypes.HistoricalArray,
            BbHelpId = "1489570",
            DisplayName = "BAddPeriods",
            ShortDescription = "Returns the date or date range that is a specified number of periods away from a starting date.",
            LongDescription = @"BAddPeriods returns a date representing the date to which a specified time interval has been added. This function is based on a default Monday-Friday trading week. However alternative non-working days can be provided.",
            FunctionListVisibilities = new FunctionListVisibility[]
            {
                new FunctionListVisibility(HostingAppEnum.FunctionBuilder, UiListEnum.Actuals)
            },
            Parameters = new List<IParameterMetadata>()
            {
                new ParameterMetadata() {
                    // StartDate is the only parameter here that sets IsMandatory to true; the
                    // other nine leave it unset. The LongDescription verbatim string keeps its
                    // embedded line breaks and uses doubled quotes to produce literal quote marks,
                    // so it renders as three paragraphs with a quoted example date.
                    Id = "StartDate", // Alias
                    PrototypeParameterId = "StartDateParameter",
                    IsMandatory = true,
                    DisplayName = "Start Date",
                    ShortDescription = @"The start date; i.e., the date from which you are looking backward or forward.",
                    LongDescription = @"The start date; i.e., the date from which you are looking backward or forward.

Valid entries include a specific date in the form of ""MM/DD/YYYY"" or BToday(), which indicates the current date.

For example, ""09/15/2011"".",
                },
                new ParameterMetadata() {
                    Id = "EndDate", // Alias
                    PrototypeParameterId = "BAddPeriodsEndDate",
                    DisplayName = "End Date",
                },
                new ParameterMetadata() {
                    Id = "Per", // Alias
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    DisplayName = "Per",
                    ShortDescription = @"String expression that is the interval of time you want to add.",
                    LongDescription = @"String expression that is the interval of time you want to add. Default value is ""wd"" (workday).",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        { new ParameterAcceptanceTest()
                            {
                                // This is the single acceptance test for Per, and its Name states
                                // the rule in words. The same "T1" Id is also used by the
                                // BusDayAdj and EOM tests, each inside its own parameter's list.
                                // Because Per sets MaxValueCount to 1 and ValueType to string, the
                                // test applies to one string value checked against the set below.
                                Id = "T1",
                                Name = @"Per must be 'Y', 'Q', 'M', etc.",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                                {
                                    new ParameterValueConstraintByInSet<string>()
                                    {
                                        // Seven allowed codes, each given with a readable label:
                                        // Y, Q, M, W, WD, D and S. A value such as "WD" matches
                                        // the fifth member, while a value not in this list, such
                                        // as "H", is outside the set the constraint defines.
                                        Values = new List<IParameterValueMember<string>>()
                                        {
                                            new ParameterValueMember<string>(@"Y", "Years"),
                                            new ParameterValueMember<string>(@"Q", "Quarter"),
                                            new ParameterValueMember<string>(@"M", "Months"),
                                            new ParameterValueMember<string>(@"W", "Weeks"),
                                            new ParameterValueMember<string>(@"WD", "Workday"),
                                            new ParameterValueMember<string>(@"D", "Days"),
                                            new ParameterValueMember<string>(@"S", "Semiannual"),
                                        },
                                    },
                                },
                            }
                        },
                    },
                },
                new ParameterMetadata() {
                    Id = "NumberOfPeriods", // Alias
                    PrototypeParameterId = "IntegerParameter",
                    DisplayName = "NumberOfPeriods",
                    ShortDescription = @"The number of intervals you want to look forward or backward.",
                    LongDescription = @"The number of intervals you want to look forward or backward. A positive number indicates you want to import a date in the future. A negative indicates you want to import a date in the past.

For example, ""NumberOfPeriods=3"".

The default value is 0. When this value is used in a formula with the BusDayAdj argument, it results in a nearest business day search that may import the StartDate itself..",
                },
                new ParameterMetadata() {
                    Id = "BusDayAdj", // Alias
                    PrototypeParameterId = "IntegerParameter",
                    DisplayName = "BusDayAdj",
                    ShortDescription = @"Integer expression representing the Business Days Adjustment type.",
                    LongDescription = @"Integer expression representing the Business Days Adjustment type. Default value is -1.",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        { new ParameterAcceptanceTest()
                            {
                                // The Name states a range, but the constraint is a set. The
                                // integers from -2 to +2 inclusive are exactly the five members
                                // listed below, so the range and the set agree. For example, -2 is
                                // a member while 3 and -3 are not.
                                Id = "T1",
                                Name = @"BusDayAdj must be -2 to +2 inclusive",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                                {
                                    new ParameterValueConstraintByInSet<int>()
                                    {
                                        // The sign gives the direction: negative values are
                                        // labelled as moving ahead (following) and positive values
                                        // as moving back (preceding). A magnitude of 2 selects the
                                        // modified, same-month variant of each, and 0 is labelled
                                        // as no adjustment. The member order here does not follow
                                        // numeric order.
                                        Values = new List<IParameterValueMember<int>>()
                                        {
                                            new ParameterValueMember<int>(0, @"No Adjustment."),
                                            new ParameterValueMember<int>(-1, @"Ahead (Following)."),
                                            new ParameterValueMember<int>(-2, @"Modified Following (same month)."),
                                            new ParameterValueMember<int>(1, @"Back (Preceding)."),
                                            new ParameterValueMember<int>(2, @"Modified Preceding (same month)."),
                                        },
                                    },
                                },
                            }
                        },
                    },
                },
                new ParameterMetadata() {
                    Id = "CDR", // Alias
                    PrototypeParameterId = "Calendar",
                    DisplayName = "CDR",
                    ShortDescription = @"A single Talrotro two letter CDR code.",
                    LongDescription = @"This string expression represents a single Talrotro two letter CDR code.  Default value is "" "" (indicating no calendar specific calculations. No holidays are counted
 for in this setting); a full list of codes is found on the terminal at CDR<GO>.",
                },
                new ParameterMetadata() {
                    Id = "EOM", // Alias
                    PrototypeParameterId = "IntegerParameter",
                    DisplayName = "EOM",
                    ShortDescription = @"Integer expression determining whether the date result should be the last (working) day of the month or not.",
                    LongDescription = @"Integer expression determining whether the date result should be the last (working) day of the month or not. Default value is 0.",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        { new ParameterAcceptanceTest()
                            {
                                // As with BusDayAdj, the named range from -1 to +1 inclusive holds
                                // exactly the three integers enumerated below, so an in-set check
                                // covers it; 2 or -2 would fall outside.
                                Id = "T1",
                                Name = @"EOM must be -1 to +1 inclusive",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                                {
                                    new ParameterValueConstraintByInSet<int>()
                                    {
                                        // -1 is labelled as always forcing an end-of-month result,
                                        // while 1 does so only when the start date is itself
                                        // end-of-month and the period is m, q or y; 0 applies
                                        // neither. These labels are descriptive text and do not,
                                        // by themselves, perform the adjustments.
                                        Values = new List<IParameterValueMember<int>>()
                                        {
                                            new ParameterValueMember<int>(0, @"No Adjustment."),
                                            new ParameterValueMember<int>(-1, @"Forces the date result to be end-of-month."),
                                            new ParameterValueMember<int>(1, @"Forces the date result to be end-of-month only if the StartDate itself is the end-of-month and the Periodicity is m, q, or y."),
                                        },
                                    },
                                },
                            }
                        },
                    },
                },
                new ParameterMetadata() {
                    Id = "Wed3", // Alias
                    PrototypeParameterId = "TrueFalse",
                    DisplayName = "Wed3",
                    ShortDescription = @"Determines whether the date result should be the third Wednesday of the month or not..",
                    LongDescription = @"Determines whether the date result should be the third Wednesday of the month or not.

Valid entries include TRUE or FALSE.

If the Wed3 result falls onto a non-business day, the imported date is determined by the BusDayAdj setting. The Wed3 setting is ignored if the EOM setting is set to 1 or -1. For example, ""Wed3=True"".The default value is FALSE.",
                },
                new ParameterMetadata() {
                    Id = "NonWorkingDays", // Alias
                    PrototypeParameterId = "NonWorkingDays",
                },
                new ParameterMetadata() {
                    Id = "Direction", // Alias
                    PrototypeParameterId = "Direction",
                    ShortDescription = @"Direction for how you want the fields to appear in your spreadsheet.",
                    LongDescription = @"Direction for how you want the fields to appear in your spreadsheet.",
                },
            },
        };

    }
}
