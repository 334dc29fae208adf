/*
 * Builds, in one static field initializer, the metadata object for the BDH function. It holds the
 * top-level help ids and list visibility, five overloads that preset or narrow parameters, and the
 * parameter list with value types, per-flavor help ids, flavor visibility and tests. Overloads and
 * tests refer to parameters only by string Id, such as "BarType", "IntrRw" or "StartDate", so
 * renaming a parameter means changing every ParameterOverloadMetadata Id and TargetParameterId
 * that names it. The object is created before BDH.Function is first read, and every reader then
 * shares that one instance. The using aliases close the constraint and member types over string,
 * or over int for ranges, so each set below holds string members and each range holds int bounds.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using FunctionMetadata = Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata;
using IParameterAcceptanceTest = Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterAcceptanceTest;
using IParameterMetadata = Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterMetadata;
using ParameterAcceptanceTest = Talrotro.FunctionBuilder.Metadata.Elements.ParameterAcceptanceTest;
using ParameterMetadata = Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata;
using ParameterRejectionTest = Talrotro.FunctionBuilder.Metadata.Elements.ParameterRejectionTest;
using ParameterValueConstraintByHasValue = Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintByHasValue<string>;
using ParameterValueConstraintByInSet = Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintByInSet<string>;
using ParameterValueMember = Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>;
using ParameterValueConstraintByInRange = Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintByInRange<int>;
using ParameterValueConstraintByHasApiRegistryKey = Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintByHasApiRegistryKey<string>;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Static holder with a single public static field. BDH cannot be instantiated, so callers
    /// reach the metadata only through BDH.Function.
    /// </summary>
    public static class BDH
    {
        /// <summary>
        /// This is a field, not a property, so every caller gets the same FunctionMetadata instance
        /// and the same lists inside it. The top-level BbHelpId repeats the FundamentalData entry
        /// of BbHelpIds. Each overload below reuses one of the three flavor ids: the bar overloads
        /// take the Intraday one, BDH.it the Tick one and BDH.1pt the FundamentalData one. This map
        /// has entries for FundamentalData, Intraday and Tick only; parameters such as Factor and
        /// Period add Daily entries in their own maps. CustomFunctionMetadataFilterName here and
        /// CustomTokenProcessorName on Fields are plain strings, so the compiler cannot check them
        /// against anything.
        /// </summary>
        public static FunctionMetadata Function =
            new FunctionMetadata
            {
                Id = "BDH",
                BbFunctionReturnType = BbFunctionReturnTypes.Multi,
                BbHelpId = "1489605",
                IsSupportsFunctionFlavor = true,
                BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                {
                    [FunctionFlavorEnum.FundamentalData] = "1489605",
                    [FunctionFlavorEnum.Intraday] = "1489617",
                    [FunctionFlavorEnum.Tick] = "1489613"
                },
                BbFunctionFlags = BbFunctionFlagsEnum.Which,
                DisplayName = "BDH",
                ShortDescription = "Historical data for a selected security.",
                LongDescription = "BDH (Talrotro Data History) returns the historical data for a selected security.\nSome more description on this line.\nAnd more description on this line.",
                HintText = "Ctrl Q to reference a cell, or for free text.",
                FunctionListVisibilities = new[]
                {
                    new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.FormulaWizard)
                },
                CustomFunctionMetadataFilterName = "BDHIntradayTickCustomFieldFilter",
                Overloads = new List<IFunctionOverloadMetadata>
                {
                    new FunctionOverloadMetadata
                    {
                        // The three bar overloads, BDH.iba, BDH.ibb and BDH.ibt, differ only in
                        // Id, texts and the BarType they preset: "A", "B" or "T", each a member of
                        // BarType's own set. All three preset BarSize to "60", inside BarSize's 1
                        // to 1440 range. Because each also sets BarType, BarSize's T2 condition
                        // holds for them. BDH.it presets IntrRw to "True", the only value the tick
                        // parameters' visibility tests list. BDH.1pt caps Fields at one value and
                        // fixes EndDate to "{StartDate}", which names the StartDate parameter in
                        // braces, matching its single-date description.
                        Id = "BDH.iba",
                        BbHelpId = "1489617",
                        DisplayName = "BDH Intraday Bars - Ask",
                        ShortDescription = "Imports intraday ask event data in specific minute intervals over a selected period. ",
                        LongDescription = "BDH intraday bar formulas allow you to import intraday data in specific increments of minutes over a selected period of time. Data such as open, high, low, close, and volume for each security can be retrieved for bid, ask, or trade events.",
                        ParameterOverloads = new List<IParameterOverloadMetadata>
                        {
                            new ParameterOverloadMetadata { Id = "BarType", ParameterValue = "A" },
                            new ParameterOverloadMetadata { Id = "BarSize", ParameterValue = "60" }
                        },
                        FunctionListVisibilities = new[]
                        {
                            new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.StdBbgFunctions)
                        }
                    },
                    new FunctionOverloadMetadata
                    {
                        Id = "BDH.ibb",
                        BbHelpId = "1489617",
                        DisplayName = "BDH Intraday Bars - Bid",
                        ShortDescription = "Imports intraday bid event data in specific minute intervals over a selected period. ",
                        LongDescription = "BDH intraday bar formulas allow you to import intraday data in specific increments of minutes over a selected period of time. Data such as open, high, low, close, and volume for each security can be retrieved for bid, ask, or trade events.",
                        ParameterOverloads = new List<IParameterOverloadMetadata>
                        {
                            new ParameterOverloadMetadata { Id = "BarType", ParameterValue = "B" },
                            new ParameterOverloadMetadata { Id = "BarSize", ParameterValue = "60" }
                        },
                        FunctionListVisibilities = new[]
                        {
                            new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.StdBbgFunctions)
                        }
                    },
                    new FunctionOverloadMetadata
                    {
                        Id = "BDH.ibt",
                        BbHelpId = "1489617",
                        DisplayName = "BDH Intraday Bars - Trade",
                        ShortDescription = "Imports intraday trade event data in specific minute intervals over a selected period.",
                        LongDescription = "BDH intraday bar formulas allow you to import intraday data in specific increments of minutes over a selected period of time. Data such as open, high, low, close, and volume for each security can be retrieved for bid, ask, or trade events.",
                        ParameterOverloads = new List<IParameterOverloadMetadata>
                        {
                            new ParameterOverloadMetadata { Id = "BarType", ParameterValue = "T" },
                            new ParameterOverloadMetadata { Id = "BarSize", ParameterValue = "60" }
                        },
                        FunctionListVisibilities = new[]
                        {
                            new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.StdBbgFunctions)
                        }
                    },
                    new FunctionOverloadMetadata
                    {
                        Id = "BDH.it",
                        BbHelpId = "1489613",
                        DisplayName = "BDH Intraday Ticks",
                        ShortDescription = "Downloads raw intraday bid, ask, or trade event data over a selected period. ",
                        LongDescription = "BDH intraday tick formulas allow you to import raw intraday data from the exchange for one or more securities over a specific period of time. The tick data you import is based on bid, ask, or trade events.Note: Historical intraday data is available a maximum of 140 days ago.",
                        ParameterOverloads = new List<IParameterOverloadMetadata>
                        {
                            new ParameterOverloadMetadata { Id = "IntrRw", ParameterValue = "True" }
                        },
                        FunctionListVisibilities = new[]
                        {
                            new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.StdBbgFunctions)
                        },
                    },
                    new FunctionOverloadMetadata
                    {
                        Id = "BDH.1pt",
                        BbHelpId = "1489605",
                        DisplayName = "BDH Single Point",
                        ShortDescription = "Historical data for a selected security for a single date.",
                        LongDescription = "BDH (Talrotro Data History) returns the historical data for a selected security and field, for a single date.",
                        ParameterOverloads = new List<IParameterOverloadMetadata>
                        {
                            new ParameterOverloadMetadata { Id = "Fields", DisplayName = "Field", MaxValueCount = 1 },
                            new ParameterOverloadMetadata { Id = "EndDate", ParameterValue = "{StartDate}", IsFixedValue = true }
                        },
                        FunctionListVisibilities = new[]
                        {
                            new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.StdBbgFunctions),
                            new FunctionListVisibility(HostingAppEnum.FieldList, UiListEnum.FormulaWizard)
                        },
                    }
                },

                Parameters = new List<IParameterMetadata>
                {
                    new ParameterMetadata
                    {
                        // Security, Fields, StartDate and EndDate are the only parameters in this
                        // list that set IsMandatory. Security takes one value (MaxValueCount 1) as
                        // a string or cell reference. Its AsyncValuesServiceProviderName comes
                        // from ToString on a SetProviderServices member, which yields the member's
                        // name, so renaming that member changes the string stored here. Fields and
                        // the two dates set few properties themselves and name a
                        // PrototypeParameterId instead. EndDate alone adds
                        // MayBeOmittedFromBbFunctionCall, and its description treats an empty
                        // EndDate as today.
                        Id = "Security",
                        BbHelpId = "2754302",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754302",
                            [FunctionFlavorEnum.Intraday] = "2754483",
                            [FunctionFlavorEnum.Tick] = "2754452"
                        },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        ParameterSemantics = ParameterSemanticsEnum.Security,
                        IsMandatory = true,
                        DisplayName = "Security",
                        ShortDescription = "A single, valid Talrotro security identifier for an equity.",
                        LongDescription = "A single, valid Talrotro security identifier in the following format:\n\t <Name>[Exchange][Coupon][Maturity]<Yellow Key>[Type]\n\t (Only the <Name> and <Yellow Key> parts are required.)\nName\t\t Specifies the identifier of the security. If the [Type] part is absent, this is assumed to be the ticker \nExchange\t 2-character mnemonic e.g., UN is the NYSE, LN is the LSE \nCoupon\t\t Floating point number specifying the fixed of a bond. E.g., 5.125 in T 5.125 04/01/01 Corp \nMaturity\t\t Due date in mm/dd/yy mm/dd/yyyy mm/yy or mm/yyyy format. \nYellow Key\t Govt Corp Mtge, M-Mkt Muni Pfd Equity Comdty or Curncy \nType\t\t Specifies the kind of the [Name] used to identify given security. E.g.: \n\t\t Cusip Isin Sedol1 Sedol2 Ticker etc",
                        AsyncValuesServiceProviderName = SetProviderServices.SecurityDetailedDescription.ToString()
                    },
                    new ParameterMetadata
                    {
                        Id = "Fields",
                        BbHelpId = "2754291",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754291",
                            [FunctionFlavorEnum.Intraday] = "2754478",
                            [FunctionFlavorEnum.Tick] = "2754439"
                        },
                        PrototypeParameterId = "FieldsParameter",
                        IsMandatory = true,
                        CustomTokenProcessorName = "BDHFieldsParameterTokenProcessor"
                    },
                    new ParameterMetadata
                    {
                        Id = "StartDate",
                        BbHelpId = "2754309",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754309",
                            [FunctionFlavorEnum.Intraday] = "2754485",
                            [FunctionFlavorEnum.Tick] = "2754458"
                        },
                        PrototypeParameterId = "StartDateParameter",
                        IsMandatory = true,
                        DisplayName = "Start Date",
                        ShortDescription = "A current or historical date. The date must be in a format consistent with your computer's defaults.",
                        LongDescription = "A current or historical date. The date must be in a format consistent with your computer's defaults. You can also specify a Fiscal or Relative Date."
                    },
                    new ParameterMetadata
                    {
                        Id = "EndDate",
                        BbHelpId = "2754288",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754288",
                            [FunctionFlavorEnum.Intraday] = "2754477",
                            [FunctionFlavorEnum.Tick] = "2754435"
                        },
                        PrototypeParameterId = "EndDateParameter",
                        IsMandatory = true,
                        MayBeOmittedFromBbFunctionCall = true,
                        DisplayName = "End Date",
                        ShortDescription = "A blank value, or a date that's equal to, or later than, the start date.",
                        LongDescription = "A blank value, or a date that's equal to, or later than, the start date.\nThe date must be in a format consistent with your computer's defaults.A current or historical date (or, for estimates, a future date) that is equal to or later than the Start Date.\nYou can also specify a Fiscal or Relative Date.\nAn empty EndDate implies today's date."
                    },

                    new ParameterMetadata
                    {
                        Id = "ActionCodes",
                        BbHelpId = "2754412",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "ActionCodes",
                        ShortDescription = "Display additional information about the action associated with the trade.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // First of the visibility tests keyed to IntrRw. It sets
                                // TargetParameterId and TargetParameterValueConstraints but no
                                // SourceParameterValueConstraints, so it places no rule on
                                // ActionCodes' own value; it only asks that IntrRw's value be in
                                // the set below. It sits in VisibilityTests, which holds the same
                                // IParameterAcceptanceTest type as AcceptanceTests. A visibility
                                // test is therefore written exactly like an acceptance test and
                                // differs only in the list that holds it. ActionCodes is further
                                // limited to the Tick flavor by FunctionFlavorVisibility, a
                                // separate setting from this test.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // The set holds one member built from "True" three times:
                                        // as its first argument, as the single entry of its string
                                        // array and as its label. IntrRw's own acceptance test
                                        // also admits only "True", and BDH.it presets exactly that
                                        // string, so the overload, IntrRw's rule and this set
                                        // agree as written.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "Array",
                        BbHelpId = "2754265",
                         BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754265",
                            [FunctionFlavorEnum.Intraday] = "2754465",
                            [FunctionFlavorEnum.Tick] = "2754414"
                        },
                        PrototypeParameterId = "Array"
                    },
                    new ParameterMetadata
                    {
                        Id = "BarSize",
                        BbHelpId = "2754466",
                        AlternativeNames = new [] { "BarSz" },
                        MaxValueCount = 1,
                        ValueType = typeof(int),
                        BbParameterDataType = BbParameterDataTypeEnum.Integer,
                        IsUserEnteredValue = true,
                        DisplayName = "BarSize",
                        ShortDescription = "Set the interval size of the intraday data to import.",
                        LongDescription = @"Set the interval size of the intraday data to import.
For minutes, valid values include whole numbers between 1 and 1440.
For seconds, valid values include whole numbers between 10 and 60,
followed by an ""s"".

For example, to set the bar size to 15 minutes, use ""BarSz=15"".
To set the bar size to 25 seconds, use ""BarSz=25s"".",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Intraday },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Acceptance test on BarSize's own value: it fills
                                // SourceParameterValueConstraints and names no target parameter.
                                // Its name gives the bounds as 1 through 1,440, so by that name
                                // both ends count as valid. Worked case: the bar overloads' preset
                                // "60" and the description's example 15 both fall inside the
                                // range; 0 and 1441 fall outside. BarSize itself is an int with
                                // MaxValueCount 1, entered by the user, also reachable under its
                                // alternative name BarSz, and shown only for the Intraday flavor.
                                Id = "T1",
                                Name = "BarSize must be in range: 1 through 1,440",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInRange
                                    {
                                        // The range alias is closed over int, matching BarSize's
                                        // ValueType. MaxValue is written before MinValue, but the
                                        // object initializer only assigns two independent
                                        // properties, so their order has no effect. Changing the
                                        // allowed span means editing these two numbers and also
                                        // the test's Name, which repeats them as display text. The
                                        // sibling test T2 targets BarType with a has-value
                                        // constraint, so by its name a BarSize given without any
                                        // BarType does not pass T2, whatever the range says.
                                        MaxValue = 1440,
                                        MinValue = 1
                                    }
                                }
                            },
                            new ParameterAcceptanceTest
                            {
                                Id = "T2",
                                Name = "BarSize must also have BarType",
                                TargetParameterId = "BarType",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasValue()
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "BarType",
                        BbHelpId = "2754467",
                        AlternativeNames = new [] { "BarTp" },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "BarType",
                        ShortDescription = "Specify the market event for which you want to import intraday data..",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // BarType's only test constrains its own value to the set below.
                                // Unlike BarSize, BarType sets no FunctionFlavorVisibility and no
                                // IsUserEnteredValue, and its alternative name is BarTp. The three
                                // bar overloads each preset one member of this set. RecurDaily's
                                // visibility test and RPSCodes' rejection test both ask only
                                // whether BarType has a value, not which value it has.
                                Id = "T1",
                                Name = "BarType must be 'B', 'A', or 'T'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Each member pairs a one-letter value with a one-word
                                        // array and a label: B with Bid, A with Ask, T with Trade.
                                        // The list order B, A, T differs from the overload order
                                        // A, B, T, and nothing in this definition ties the two
                                        // orders together. The trailing comma after the last
                                        // member is legal in a C# collection initializer.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("B", new [] { "Bid" }, "Bid"),
                                            new ParameterValueMember("A", new [] { "Ask" }, "Ask"),
                                            new ParameterValueMember("T", new [] { "Trade" }, "Trade"),
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "BICMICCodes",
                        BbHelpId = "2754422",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "BICMICCodes",
                        ShortDescription = "Display the Talrotro Identifier Code (BIC) or Market Identifier Code (MIC) for each tick.",
                        LongDescription = "Display the Talrotro Identifier Code (BIC) or Market Identifier Code (MIC) for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Same IntrRw visibility test as on ActionCodes, with the same Id
                                // "T1" and the same Name. Each parameter constructs its own test
                                // object instead of sharing one, so changing the IntrRw condition
                                // means editing every copy. BICMICCodes, like the other tick
                                // toggles, is also limited to the Tick flavor by
                                // FunctionFlavorVisibility.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // A fresh list and member instance, separate from
                                        // ActionCodes' list, so editing one parameter's set leaves
                                        // the others untouched. The string array again repeats the
                                        // value, so "True" is the only string any of the IntrRw
                                        // visibility sets contains.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "BrkrCodes",
                        BbHelpId = "2754423",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "BrkrCodes",
                        ShortDescription = "Display the code for the broker for each tick.",
                        LongDescription = "Display the code for the broker for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // BrkrCodes sets no ValueType, MaxValueCount or
                                // BbParameterDataType of its own and names the ShowHide prototype
                                // instead; its visibility again rests only on IntrRw. ExchCode and
                                // IndicatorCodes are also ShowHide and Tick-only, but they declare
                                // no VisibilityTests at all, so no IntrRw condition is declared
                                // for them.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // This three-argument member differs from IntrRw's own
                                        // member, which uses a value plus a description. Every
                                        // visibility set keyed to IntrRw uses the three-argument
                                        // form, with an array holding the one value again.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "CapChg",
                        BbHelpId = "2754275",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754275",
                            [FunctionFlavorEnum.Intraday] = "2754471",
                        },
                        PrototypeParameterId = "YesNo",
                        DisplayName = "CapChg",
                        ShortDescription = "Adjust for Spin-Offs, Splits/Consolidations, Dividend/Bonus, Offerings/Entitlement.",
                        LongDescription = "Adjust to reflect: Spin-Offs, Stock Splits/Consolidations, Stock Dividend/Bonus, Rights Offerings/Entitlement.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Tick }
                    },

                    new ParameterMetadata
                    {
                        Id = "CDR",
                        BbHelpId = "2754276",
                        PrototypeParameterId = "Calendar",
                        DisplayName = "CDR",
                        ShortDescription = "Applies specified settlement calendar to history formula.",
                        LongDescription = "Applies specified settlement calendar to history formula. The available codes correspond to CDR<GO>.  Multiple calendar codes are supported.\nThe CDR override is only valid for daily periodicity. When using the CDR option with PER=W, an Invalid Parameter error is displayed.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Daily }
                    },

                    new ParameterMetadata
                    {
                        Id = "CondCodes",
                        BbHelpId = "2754425",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "CondCodes",
                        ShortDescription = "Display the condition code for each tick.",
                        LongDescription = "Display the condition code for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // CondCodes follows the same pattern: Tick flavor only, ShowHide
                                // prototype, and one visibility test naming IntrRw. The Name
                                // string is display text and the condition itself is the
                                // constraint list. Rewording the Name therefore does not change
                                // what is checked, and editing the set does not update the Name.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // The list type is IParameterValueMember<string>, matching
                                        // IntrRw's ValueType of string. A target holding ints
                                        // would need a member type other than the string alias
                                        // declared in the usings.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "CSFields",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "CSFields",
                        ShortDescription = "Show or Hide client-specific Fields.",
                        LongDescription = "Show or Hide client-specific Fields.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest()
                            {
                                // CSFields is the one ShowHide tick parameter whose visibility
                                // test does not look at IntrRw. Its test fills
                                // SourceParameterValueConstraints with a single ApiRegistryKey
                                // constraint and names no target parameter. CSFields also sets no
                                // BbHelpId, unlike the other tick toggles. The initializer is
                                // written with empty parentheses, ParameterAcceptanceTest(), which
                                // calls the same parameterless constructor as the bare form used
                                // everywhere else in this list.
                                Id = "T1",
                                Name = "Must have specified ApiRegistry Key",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasApiRegistryKey
                                    {
                                        // The key is a string literal held by a constraint alias
                                        // closed over string. The compiler cannot check it, so a
                                        // misspelling would not be caught at build time.
                                        ApiRegistryKey = "BBRTD:IS_ENABLED_FOR_CLIENT_SPECIFIC_FIELDS"
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "CshAdjAbnormal",
                        BbHelpId = "2754277",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754277",
                            [FunctionFlavorEnum.Intraday] = "2754472",
                        },
                        PrototypeParameterId = "YesNo",
                        DisplayName = "CshAdjAbnormal",
                        ShortDescription = "Cash Adjustment Abnormal.",
                        LongDescription = "Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Tick }
                    },
                    new ParameterMetadata
                    {
                        Id = "CshAdjNormal",
                        BbHelpId = "2754278",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754278",
                            [FunctionFlavorEnum.Intraday] = "2754473",
                        },
                        PrototypeParameterId = "YesNo",
                        DisplayName = "CshAdjNormal",
                        MaxValueCount = 1,
                        ShortDescription = "Cash Adjustment Normal.",
                        LongDescription = "Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Tick }
                    },
                    new ParameterMetadata
                    {
                        Id = "Currency",
                        BbHelpId = "2754279",
                        PrototypeParameterId = "Currency",
                        DisplayName = "Currency",
                        ShortDescription = "Currency.",
                        LongDescription = @"Currency ISO Code. The 3 letter ISO code, of the currency. For example, ""USD"" for US Dollar.
This is NOT available for either Intraday",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Daily }
                    },
                    new ParameterMetadata
                    {
                        Id = "DateFormat",
                        BbHelpId = "2754281",
                        AlternativeNames = new [] { "DtFmt" },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "DateFormat",
                        ShortDescription = "Date output format.",
                        LongDescription = "Date output format.\nAllows you to return a date format as either:\n\tregular (For example, yyyymmdd)\n\tperiodic/relative date format (For example, FQ12006)",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Daily },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // DateFormat checks its own value against the set below. It
                                // accepts one value, has the alternative name DtFmt, and is shown
                                // for the FundamentalData and Daily flavors. The letters belong to
                                // this parameter: the "B" labelled Both here is unrelated to
                                // BarType's "B" for Bid, because each set sits in its own
                                // parameter's test.
                                Id = "T1",
                                Name = "DateFormat must be in set",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Members B, P and D carry Both, Periodic and Date in
                                        // their arrays and as labels. The description's regular
                                        // and periodic formats line up with the Date and Periodic
                                        // labels, and B is labelled Both.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("B", new [] { "Both" }, "Both"),
                                            new ParameterValueMember("P", new [] { "Periodic" }, "Periodic"),
                                            new ParameterValueMember("D", new [] { "Date" }, "Date")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "Dates",
                        BbHelpId = "2754282",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754282",
                            [FunctionFlavorEnum.Intraday] = "2754474",
                            [FunctionFlavorEnum.Tick] = "2754429"
                        },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        AlternativeNames = new [] { "Dts" },
                        DisplayName = "Dates",
                        ShortDescription = "Show or hide the dates for the historical time series.",
                        LongDescription = "Show or hide the dates for the historical time series.",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Dates has per-flavor help ids for FundamentalData, Intraday and
                                // Tick but sets no FunctionFlavorVisibility, unlike most optional
                                // parameters here. Its alternative name is Dts, and the test's
                                // Name lists the same three letters the set holds.
                                Id = "T1",
                                Name = "value must be 'S', 'H', or 'O'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // These members use the two-argument form, a letter and a
                                        // descriptive sentence, with no array of further strings.
                                        // They are the same form IntrRw and Hist use, not the
                                        // three-argument form of BarType or DateFormat.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("S", "Shows the dates."),
                                            new ParameterValueMember("H", "Hides the dates."),
                                            new ParameterValueMember("O", "Shows only the dates and not the data.")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "Days",
                        BbHelpId = "2754283",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754283",
                            [FunctionFlavorEnum.Intraday] = "2754475",
                        },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "Days",
                        ShortDescription = "Non-Trading Days.",
                        LongDescription = "Sets whether to either exclude or include Non-trading days where no data came in.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Daily },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Days checks its own value against three members and is shown for
                                // the FundamentalData, Intraday and Daily flavors, though its
                                // help-id map has only FundamentalData and Intraday entries. The
                                // Name text gives no values, so the set below is the only place
                                // the accepted values are listed.
                                Id = "T1",
                                Name = "Days must be...",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Here the arrays carry strings other than the member's
                                        // own word: N holds "W" and "Weekdays", C holds "A" and
                                        // "All", and T holds "Trading". As a result, "A" appears
                                        // inside C's array here, while "A" is a member value in
                                        // its own right in BarType, Hist and Quote.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("N", new [] { "W", "Weekdays" }, "All weekdays"),
                                            new ParameterValueMember("C", new [] { "A", "All"}, "All calendar days"),
                                            new ParameterValueMember("T", new [] { "Trading" }, "Omits all non-trading days")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "Direction",
                        BbHelpId = "2754285",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754285",
                            [FunctionFlavorEnum.Intraday] = "2754476",
                            [FunctionFlavorEnum.Tick] = "2754433"
                        },
                        AlternativeNames = new [] { "Dir" },
                        PrototypeParameterId = "Direction",
                        ShortDescription = "Direction you want the fields to appear in your spreadsheet.",
                        LongDescription = "Direction you want the fields to appear in your spreadsheet."
                    },
                    new ParameterMetadata
                    {
                        Id = "ExchCode",
                        BbHelpId = "2754436",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "ExchCode",
                        ShortDescription = "Exchange code Turns on/off intraday raw exchange code.",
                        LongDescription = @"Exchange code Turns on/off intraday raw exchange code.
For Historical Intraday Ticks only.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick }
                    },
                    new ParameterMetadata
                    {
                        Id = "Factor",
                        BbHelpId = "2754289",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754289",
                            [FunctionFlavorEnum.Daily] = "2754437"
                        },
                        PrototypeParameterId = "DecimalParameter",
                        IsUserEnteredValue = true,
                        DisplayName = "Factor",
                        ShortDescription = "Factor can be any number by which the historical time series is scaled.",
                        LongDescription = "Factor can be any number by which the historical time series is scaled, including:\n\tHistorical End of Days\n\tEarning Estimates\n\tFundamental Data\nEnter a value to scale the Historical Time Series.\nPossible values are any number, including real numbers, positive and negative numbers.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Daily }
                    },
                    new ParameterMetadata
                    {
                        Id = "Fill",
                        BbHelpId = "2754293",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754293",
                            [FunctionFlavorEnum.Daily] = "2754440",
                            [FunctionFlavorEnum.Intraday] = "2754479",
                        },
                        PrototypeParameterId = "Fill",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Daily }
                    },
                    new ParameterMetadata
                    {
                        Id = "Hist",
                        BbHelpId = "2754441",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "Hist",
                        ShortDescription = "Import the actual historical data, the estimates data, or both.",
                        LongDescription = "Import the actual historical data, the estimates data, or both.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Daily },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Hist is the only parameter here whose FunctionFlavorVisibility
                                // lists Daily alone. It has a single BbHelpId and no per-flavor
                                // map, and its one test checks its own value against A, E and B.
                                Id = "T1",
                                Name = "Hist must be 'A', 'E' or 'B'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Two-argument members: each letter with a one-word
                                        // description, Actual, Estimates or Both. "B" means Both
                                        // here and in DateFormat's set but Bid in BarType's set;
                                        // each set sits only in its own parameter's test.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("A", "Actual"),
                                            new ParameterValueMember("E", "Estimates"),
                                            new ParameterValueMember("B", "Both")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "IndicatorCodes",
                        BbHelpId = "2754442",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "IndicatorCodes",
                        ShortDescription = "Indicator Code.",
                        LongDescription = "Display additional indicator information about the trade.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick }
                    },
                    new ParameterMetadata
                    {
                        Id = "IntrRw",
                        BbHelpId = "2754443",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "IntrRw",
                        ShortDescription = "Intraday raw forces the historical intraday ticks output.",
                        LongDescription = "Intraday raw forces the historical intraday ticks output. The default option is true.",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // IntrRw is the target named by fifteen tick parameters'
                                // visibility tests. Its own test admits a single value, "True",
                                // the same string BDH.it presets. IntrRw sets no
                                // FunctionFlavorVisibility, so unlike the toggles it depends on,
                                // it is not limited to any flavor.
                                Id = "T1",
                                Name = "IntrRw must be 'True'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // The member uses the two-argument form, a value plus a
                                        // description, unlike the three-argument "True" members in
                                        // the visibility sets that point here. Adding a second
                                        // accepted value here would let IntrRw hold a value that
                                        // none of those single-member visibility sets contains.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", "Force the historical intraday ticks output.")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "Period",
                        BbHelpId = "2754297",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754297",
                            [FunctionFlavorEnum.Daily] = "2754445",
                        },
                        PrototypeParameterId = "Period",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Daily }
                    },
                    new ParameterMetadata
                    {
                        Id = "PCS",
                        BbHelpId = "2754296",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754296",
                            [FunctionFlavorEnum.Intraday] = "2754480",
                            [FunctionFlavorEnum.Tick] = "2754444"
                        },
                        PrototypeParameterId = "PricingSource",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Tick, FunctionFlavorEnum.Intraday }
                    },
                    new ParameterMetadata
                    {
                        Id = "Points",
                        BbHelpId = "2754298",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754298",
                            [FunctionFlavorEnum.Intraday] = "2754481",
                            [FunctionFlavorEnum.Tick] = "2754447"
                        },
                        MaxValueCount = 1,
                        ValueType = typeof(int),
                        BbParameterDataType = BbParameterDataTypeEnum.Integer,
                        IsUserEnteredValue = true,
                        DisplayName = "Points",
                        ShortDescription = "The number of data points to download from the end date.",
                        LongDescription = @"The number of data points to download from the end date.
The data points are determined by the interval you have selected with the Period parameter.

Valid values include positive integers.

For example, ""Points=5"" imports the five most recent data points from the entire data series as specified in the formula.",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Points takes one int, entered by the user, and checks its own
                                // value against this range. It sets no FunctionFlavorVisibility,
                                // so no flavor restriction is declared for it. Its Name states the
                                // bounds as 1 through 10,000.
                                Id = "T1",
                                Name = "Points must be in range: 1 through 10,000",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInRange
                                    {
                                        // Worked case from the description: "Points=5" lies inside
                                        // 1 to 10000, while 0 and 10001 do not. As with BarSize,
                                        // the bounds also appear in the Name text, so the numbers
                                        // and the Name must change together.
                                        MaxValue = 10000,
                                        MinValue = 1
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "Price",
                        BbHelpId = "2754448",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "Price",
                        ShortDescription = "Import the price of the security for each tick.",
                        LongDescription = "Import the price of the security for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Price is a ShowHide toggle for the Tick flavor, visible by its
                                // test only when IntrRw holds "True". Its Id "Price" is just a
                                // parameter name and has no link to the PX_ field names that
                                // Quote's T2 lists.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Same single-member set as the other IntrRw checks. No
                                        // member list is shared between parameters, so a change to
                                        // IntrRw's accepted string requires editing each of these
                                        // lists.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "RPTATSIndicator",
                        BbHelpId = "3134181",
                        PrototypeParameterId = "ShowHideTrueFalse",
                        DisplayName = "RPTATSIndicator",
                        ShortDescription = "For FINRA TRACE securities: transaction is being reported is an ATS execution.",
                        LongDescription = "For FINRA TRACE securities: transaction is being reported is an ATS execution.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // RPTATSIndicator names the ShowHideTrueFalse prototype instead of
                                // ShowHide, yet its visibility test is identical to the ShowHide
                                // toggles'. The prototype choice and the IntrRw condition are
                                // therefore independent settings.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // One-member set. Each IntrRw test here holds exactly one
                                        // constraint in TargetParameterValueConstraints, although
                                        // the list type allows more.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "RPTRemuneration",
                        BbHelpId = "3134182",
                        PrototypeParameterId = "ShowHideTrueFalse",
                        DisplayName = "RPTRemuneration",
                        ShortDescription = "For FINRA TRACE securities: reported trade price includes remuneration.",
                        LongDescription = "For FINRA TRACE securities: reported trade price includes remuneration.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // RPTRemuneration pairs with RPTATSIndicator: same prototype, same
                                // Tick-only visibility and the same IntrRw test. Only the Id, help
                                // id and texts differ between the two.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // The "True" here must stay identical to IntrRw's accepted
                                        // value and to BDH.it's preset for the three places to
                                        // agree.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                     new ParameterMetadata
                    {
                        Id = "QRM",
                        BbHelpId = "2754449",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "QRM",
                        ShortDescription = "Import the condition codes etc. that appear on the Trade/Quote Recap (QRM) function.",
                        LongDescription = "Import the condition codes etc. that appear on the Trade/Quote Recap (QRM) function.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // QRM is another Tick-only ShowHide toggle with the IntrRw
                                // visibility test. Its Id and DisplayName are the same three
                                // letters, used as they stand.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Same one-member set. It is a new list object, not shared
                                        // with any other parameter's test.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "Quote",
                        BbHelpId = "2754299",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "Quote",
                        ShortDescription = "Quote Calculation.",
                        LongDescription = @"This defines Historical average price or closing prices.
This parameter can be used with the following fields:
PX_LAST, PX_OPEN, PX_HIGH, PX_LOW, PX_BID, PX_ASK
It will return the daily average during the period specified on ""PER="".
For example, ""Quote=G,Per=CW"" will return the daily average over each calendar week.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Quote's first test checks its own value against members A and C.
                                // A's array holds "G" and "Average", and C's holds "Close". The
                                // description's example "Quote=G,Per=CW" uses G, a string found
                                // only in A's array, not as a member value. Two further tests
                                // follow: T2 restricts the Fields parameter to six price fields,
                                // and T3 requires Period to have a value. A valid Quote therefore
                                // needs all three tests to hold.
                                Id = "T1",
                                Name = "Quote must be 'A' or 'C'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Worked case: "Average" and "G" both sit under A, and
                                        // "Close" under C. Any other string, such as "B", matches
                                        // no member of this set.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("A", new [] { "G", "Average" }, "Average"),
                                            new ParameterValueMember("C", new [] { "Close" }, "Close")
                                        }
                                    }
                                }
                            },
                            new ParameterAcceptanceTest
                            {
                                Id = "T2",
                                Name = "Fields must be 'PX_LAST', 'PX_OPEN', 'PX_HIGH', 'PX_LOW', 'PX_BID', or 'PX_ASK'",
                                TargetParameterId = "Fields",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // T2's six members repeat each field name as its own
                                        // label, and the test's Name lists the same six. Only the
                                        // BDH.1pt overload caps Fields at one value. T3, after
                                        // this list, puts a has-value constraint on Period,
                                        // matching the description's use of Per= alongside Quote.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("PX_LAST", "PX_LAST"),
                                            new ParameterValueMember("PX_OPEN", "PX_OPEN"),
                                            new ParameterValueMember("PX_HIGH", "PX_HIGH"),
                                            new ParameterValueMember("PX_LOW", "PX_LOW"),
                                            new ParameterValueMember("PX_BID", "PX_BID"),
                                            new ParameterValueMember("PX_ASK", "PX_ASK")
                                        }
                                    }
                                }
                            },
                            new ParameterAcceptanceTest
                            {
                                Id = "T3",
                                Name = "Quote must be used with Period",
                                TargetParameterId = "Period",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasValue()
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "QuoteType",
                        BbHelpId = "2754300",
                        AlternativeNames = new [] { "QtTyp" },
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "QuoteType",
                        ShortDescription = "Price/Yield Quote.",
                        LongDescription = "This defines historical Price or yield for a yield quoted debt instrument.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData },
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // QuoteType accepts one value, has the alternative name QtTyp, is
                                // shown only for the FundamentalData flavor, and checks its own
                                // value against P and Y.
                                Id = "T1",
                                Name = "QuoteType must be 'P' or 'Y'",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // P carries Price and Y carries Yield in both array and
                                        // label, following the same three-argument pattern as
                                        // BarType.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("P", new [] { "Price" }, "Price"),
                                            new ParameterValueMember("Y", new [] { "Yield" }, "Yield")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "RecurDaily",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "RecurDaily",
                        ShortDescription = "Return the daily intraday bar series at the same time period.",
                        LongDescription = "Return the daily intraday bar series at the same time period (same start and end times) every day. Default is 'False'.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Intraday },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // RecurDaily's visibility depends on BarType rather than IntrRw.
                                // The has-value constraint is met by any BarType, so each of the
                                // three bar overloads, which preset BarType, satisfies it; BDH.it
                                // sets no BarType. RecurDaily has no BbHelpId, uses the TrueFalse
                                // prototype and is shown only for the Intraday flavor.
                                Id = "T1",
                                Name = "BarType must be Set",
                                TargetParameterId = "BarType",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasValue()
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "RPSCodes",
                        BbHelpId = "2754450",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "RPSCodes",
                        ShortDescription = "Turns on/off intraday raw TRAC RPS code.",
                        LongDescription = "Turns on/off intraday raw TRAC RPS code.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        RejectionTests = new List<IParameterRejectionTest>
                        {
                            new ParameterRejectionTest
                            {
                                // RPSCodes is the only parameter here with RejectionTests. Its
                                // rejection tests are numbered T2 and T3 because its visibility
                                // test below is T1. Both use has-value constraints, T2 on BarType
                                // and T3 on BarSize, and by their names they mark RPSCodes as
                                // incompatible with either. Worked case: under BDH.iba, which
                                // presets BarType "A" and BarSize "60", both constraints are met.
                                Id = "T2",
                                Name = "RPSCodes and BarType are incompatible",
                                TargetParameterId = "BarType",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasValue()
                                }
                            },
                            new ParameterRejectionTest
                            {
                                Id = "T3",
                                Name = "RPSCodes and BarSize are incompatible",
                                TargetParameterId = "BarSize",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByHasValue()
                                }
                            }
                        },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // The visibility test still keys on IntrRw, so RPSCodes combines a
                                // tick condition with exclusions against the bar parameters.
                                // BDH.it presets IntrRw but neither bar parameter, while the bar
                                // overloads preset both bar parameters but not IntrRw.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // This list is assigned to VisibilityTests after
                                        // RejectionTests in the initializer. Each assignment sets
                                        // a different property, so swapping the two blocks would
                                        // change nothing.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "Size",
                        BbHelpId = "2754453",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "Size",
                        ShortDescription = "Import the number of shares offered or traded for each tick.",
                        LongDescription = "Import the number of shares offered or traded for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Size has no per-flavor help-id map, like most Tick-only toggles.
                                // It relies solely on FunctionFlavorVisibility and this IntrRw
                                // test.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // The literal matches BDH.it's IntrRw ParameterValue
                                        // exactly.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "Sort",
                        BbHelpId = "2754304",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754304",
                            [FunctionFlavorEnum.Daily] = "2754454",
                            [FunctionFlavorEnum.Intraday] = "2754484",
                            [FunctionFlavorEnum.Tick] = "2754455"
                        },
                        PrototypeParameterId = "SortByTime"
                    },

                    new ParameterMetadata
                    {
                        Id = "Spread",
                        BbHelpId = "2754456",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "Spread",
                        ShortDescription = "Import the spread to benchmark or interpolated bond spread to the benchmark swap curve.",
                        LongDescription = "Import the spread to benchmark or interpolated bond spread to the benchmark swap curve.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Spread is Tick-only with the IntrRw test. Sort, just before it,
                                // is the last parameter whose help-id map has a Daily entry, and
                                // Sort declares no FunctionFlavorVisibility.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Single "True" member, built fresh for Spread.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "TimeZone",
                        BbHelpId = "2754310",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754310",
                            [FunctionFlavorEnum.Intraday] = "2754486"
                        },
                        PrototypeParameterId = "TimeZone",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Tick, FunctionFlavorEnum.Intraday }
                    },
                    new ParameterMetadata
                    {
                        Id = "TradeTime",
                        BbHelpId = "2754459",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "TradeTime",
                        ShortDescription = "Display the time of the trade.",
                        LongDescription = "Display the time of the trade.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // TradeTime, like Spread, is a Tick-only toggle with the IntrRw
                                // visibility test. TimeZone, just before it, lists Tick among its
                                // flavors but has help ids only for FundamentalData and Intraday.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Single "True" member, built fresh for TradeTime.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "Type",
                        BbHelpId = "2754460",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "Type",
                        ShortDescription = "Import the tick type (i.e., bid, ask, or trade) for each tick.",
                        LongDescription = "Import the tick type (i.e., bid, ask, or trade) for each tick.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // The parameter whose Id is "Type" is a tick toggle. Nothing links
                                // it to BarType or to BarType's "T" member beyond the name.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Single "True" member, built fresh for Type.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },

                    new ParameterMetadata
                    {
                        Id = "UpfrontPrice",
                        BbHelpId = "2754462",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "UpfrontPrice",
                        ShortDescription = "Up Front Pricing.",
                        LongDescription = @"Up Front Pricing.
Display the pricing for Credit Default Swaps (CDS).",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // UpfrontPrice's LongDescription is a verbatim string that spans
                                // two lines, so the line break is part of the text. Its visibility
                                // test is the usual IntrRw one.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Single "True" member, built fresh for UpfrontPrice.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "UseDPDF",
                        BbHelpId = "2754311",
                        BbHelpIds = new Dictionary<FunctionFlavorEnum, string>
                        {
                            [FunctionFlavorEnum.FundamentalData] = "2754311",
                            [FunctionFlavorEnum.Intraday] = "2754487",
                        },
                        PrototypeParameterId = "YesNo",
                        DisplayName = "UseDPDF",
                        ShortDescription = "Whether to use pricing defaults for distributions.",
                        LongDescription = "Whether to use pricing defaults for distributions. All other options are ignored.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.FundamentalData, FunctionFlavorEnum.Intraday, FunctionFlavorEnum.Tick }
                    },
                    new ParameterMetadata
                    {
                        Id = "Yield",
                        BbHelpId = "2754463",
                        PrototypeParameterId = "ShowHide",
                        DisplayName = "Yield",
                        ShortDescription = "Yield.",
                        LongDescription = "Display the yield for the trade.",
                        FunctionFlavorVisibility = new [] { FunctionFlavorEnum.Tick },
                        VisibilityTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Yield is the last parameter with the IntrRw test. UseDPDF, just
                                // before it, is a YesNo parameter that lists Tick among its
                                // flavors but has no Tick help id and no test.
                                Id = "T1",
                                Name = "IntrRw must be True",
                                TargetParameterId = "IntrRw",
                                TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet
                                    {
                                        // Last of the fifteen IntrRw sets. The final parameter,
                                        // BEST_DATA_SOURCE_OVERRIDE, takes one string and has no
                                        // help id, flavor restriction or test. It gets its async
                                        // values from the provider named by
                                        // SetProviderServices.AdcFieldsByCategory.ToString().
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember("True", new [] { "True" }, "True")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "BEST_DATA_SOURCE_OVERRIDE",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.StringOrCell,
                        DisplayName = "BEST_DATA_SOURCE_OVERRIDE",
                        ShortDescription = "Best Data Source Override...",
                        AsyncValuesServiceProviderName = SetProviderServices.AdcFieldsByCategory.ToString()
                    }
                }
            };
    }
}
