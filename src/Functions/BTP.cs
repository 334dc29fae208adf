/*
 * Builds, once per application domain, a single FunctionMetadata object that describes a
 * spreadsheet function with Id BTP, and publishes it through a static field. The static
 * constructor fills in the function's return type, help and description text, its visibility entry
 * for Excel's main search list, and an ordered list of parameter descriptions. Three parameters
 * are mandatory: a security, an output field and a study name. The rest are optional inputs, and
 * many of them are grouped under the parameter set "Study Data Source". Validation is declarative:
 * acceptance tests constrain a parameter's own value to a set or a range, and rejection tests tie
 * a chosen Study value to the optional parameter names that may go with it.
 */
namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    using System;
    using Talrotro.FunctionBuilder.Common.Enumerations;
    using Talrotro.FunctionBuilder.Common.Tuples;
    using Talrotro.FunctionBuilder.Metadata.Elements;
    using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
    using Talrotro.FunctionBuilder.Metadata.Enumerations;

    /// <summary>
    /// Static holder with no instance members. Its only state is the Function field, so callers
    /// reach the metadata as BTP.Function without creating anything.
    /// </summary>
    public static class BTP
    {
        /// <summary>
        /// Set by the static constructor. The runtime runs that constructor before the first access
        /// to any static member of BTP, so a reader going through BTP.Function never sees the field
        /// before the metadata has been assigned.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// The runtime runs this once, before BTP is first used, and serializes that run across
        /// threads, so the metadata is built only one time. If any initializer below throws, type
        /// initialization fails and every later access to BTP.Function raises
        /// TypeInitializationException. A bad entry here therefore surfaces on first use of the
        /// field, not when the assembly loads.
        /// </summary>
        static BTP()
        {
            // One object initializer sets every property in a single expression.
            // BbFunctionReturnType is DataSingleRt, in line with the single-cell result the short
            // description states. FunctionListVisibilities is declared with an explicit length of
            // 1, and its one entry pairs Excel with MainSearch. Adding another host or list means
            // raising that length as well as adding the entry, because C# rejects an array
            // initializer whose element count differs from the stated size.
            Function = new FunctionMetadata
            {
                Id = "BTP",
                BbFunctionReturnType = BbFunctionReturnTypes.DataSingleRt,
                BbHelpId = @"1489637",
                DisplayName = @"BTP",
                ShortDescription = @"Imports continuously updating, real-time technical analysis data into a single cell.",
                LongDescription = @"Returns technical analysis and results.",
                HintText = @"Ctrl Q to reference a cell, or for free text.",
                FunctionListVisibilities = new FunctionListVisibility[1] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.MainSearch) },
                Parameters = new System.Collections.Generic.List<IParameterMetadata>
                {
                    new ParameterMetadata
                    {
                        // Parameters appear in a fixed order: the three mandatory ones first
                        // (Security, OutputField, Study), then the optional ones in alphabetical
                        // order ignoring case. IsMandatory is set only on those three. Security
                        // gives just an Id, a prototype Id and IsMandatory, so its other settings
                        // come from the prototype named SecurityParameter. Parameters that name a
                        // PrototypeParameterId do not spell out a ValueType. OutputField, Study,
                        // OSCType, Sens and SIGType set ValueType and the Bb data type inline
                        // instead, pairing typeof(string) with DataType_String and typeof(int)
                        // with DataType_Int.
                        Id = "Security",
                        PrototypeParameterId = "SecurityParameter",
                        IsMandatory = true
                    },
                    new ParameterMetadata
                    {
                        Id = "OutputField",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.DataType_String,
                        IsMandatory = true,
                        DisplayName = @"OutputField",
                        ShortDescription = @"The output field from the study you want to import. The valid output fields depend on the specific study you want to import.",
                        LongDescription = "The output field from the study you want to import. The valid output fields depend on the specific study you want to import.\n\nFor example, for the \"BOLL\" study, you can import output fields such as \"BB_MA\" or \"BB_UPPER\".",
                    },
                    new ParameterMetadata
                    {                        
                        Id = "Study",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.DataType_String,
                        IsMandatory = true,
                        DisplayName = @"Study",
                        ShortDescription = @"Any one of the abbreviated study names.",
                        LongDescription = @"Any one of the abbreviated study names. For example, DMI, RSI, BOLL, et cetera.",
                        AcceptanceTests = new System.Collections.Generic.List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // The Study acceptance test has one source constraint, a ByInSet
                                // constraint whose values are the study abbreviations. Traced:
                                // Study = "RSI" matches a member, while Study = "XYZ" matches
                                // none. A new study has to be added to this set. If the new study
                                // should also restrict its optional inputs, it needs a rejection
                                // test below as well. A study listed here but in no rejection
                                // test's source set, such as RSI or MOM, has no companion-name
                                // rule in this file.
                                Id = @"T1",
                                Name = @"Study must be 'ATR', 'BOLL', etc...",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // The abbreviations here are the same strings that the
                                        // rejection tests below use in their source sets, so a
                                        // rename here must be repeated there. For example,
                                        // changing "CMCI" needs the same change in
                                        // Reject_CMCI_DMI, or that test would no longer be
                                        // selected by any accepted value. EMAVG, SMAVG and WMAVG
                                        // sit at the end rather than in alphabetical place.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            // ["Abbreviation"] = Full name
                                            new ParameterValueMember<string>(@"ATR", @"Average True Range"),
                                            new ParameterValueMember<string>(@"BOLL", @"Bollinger Bands"),
                                            new ParameterValueMember<string>(@"CMCI", @"Commodity Channel Indicator"),
                                            new ParameterValueMember<string>(@"DMI", @"Directional Movement Indicator"),
                                            new ParameterValueMember<string>(@"FG", @"Fear/Greed"),
                                            new ParameterValueMember<string>(@"HURST", @"Hurst Exponent"),
                                            new ParameterValueMember<string>(@"MACD", @"Moving Average Convergence/Divergence"),
                                            new ParameterValueMember<string>(@"MAE", @"Moving Average Envelopes"),
                                            new ParameterValueMember<string>(@"MAO", @"Moving Average Oscillator"),
                                            new ParameterValueMember<string>(@"MAXMIN", @"Max and Min over a Period (Channel)"),
                                            new ParameterValueMember<string>(@"MOM", @"Momentum"),
                                            new ParameterValueMember<string>(@"PTPS", @"Parabolic Time/Price System"),
                                            new ParameterValueMember<string>(@"ROC", @"Rate of Change"),
                                            new ParameterValueMember<string>(@"RSI", @"Relative Strength Index"),
                                            new ParameterValueMember<string>(@"TAS", @"Stochastic"),
                                            new ParameterValueMember<string>(@"TMAVG", @"Triangular Moving Average"),
                                            new ParameterValueMember<string>(@"TREND", @"Trender"),
                                            new ParameterValueMember<string>(@"VMAVG", @"Variable Moving Average"),
                                            new ParameterValueMember<string>(@"WLPR", @"William's %R"),
                                            new ParameterValueMember<string>(@"EMAVG", @"Exponential Moving Average"),
                                            new ParameterValueMember<string>(@"SMAVG", @"Simple Moving Average"),
                                            new ParameterValueMember<string>(@"WMAVG", @"Weighted Moving Average"),
                                        },
                                    },
                                },
                            },
                        },
                        RejectionTests = new System.Collections.Generic.List<IParameterRejectionTest>
                        {
                            new ParameterRejectionTest
                            {
                                // Every rejection test has the same shape. A ByInSet source
                                // constraint on the Study value picks which studies the test
                                // covers. TargetParameterSetId names the group of optional
                                // parameters it looks at. A ByExSet target constraint lists
                                // parameter names, which the Name text calls the only ones allowed
                                // alongside those studies. TargetParameterId is a constant
                                // concatenation that yields the braced token
                                // "{OptionalParameterNames}". No parameter in this list has that
                                // Id, so the token stands for the set's parameter names rather
                                // than for one parameter.
                                Id = @"Reject_ATR",
                                Name = @"ATR may only be accompanied by: DSHigh, DSLow, DSClose, MAType, TAPeriod",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // A single member, so only the exact value ATR selects
                                        // this test. ParameterValueMember is given only an Id
                                        // here, as the trailing comment says; the long study names
                                        // live only in the acceptance test's members.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"ATR") /* id only, no name or description */
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // Each string here must equal the Id of a parameter
                                        // declared in this function's list. All five do, and
                                        // DSHigh, DSLow, DSClose, MAType and TAPeriod all carry
                                        // the Study Data Source set id, so they sit inside the
                                        // group named by TargetParameterSetId. Traced: Study = ATR
                                        // with MAType and TAPeriod uses only listed names. Adding
                                        // Sens, which is also in that set but absent here, is the
                                        // case the Name text describes as not allowed.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSHigh") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSLow") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"MAType") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"TAPeriod") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                            new ParameterRejectionTest
                            {
                                Id = @"Reject_BOLL",
                                Name = @"BOLL may only be accompanied by:  DSClose, TAPeriod, UPPERBAND, LOWERBAND",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Only BOLL selects this test. One test can be shared
                                        // among studies, as CMCI and DMI share one below, only
                                        // when their permitted lists are identical. BOLL's list
                                        // differs from every other list here, so it has a test of
                                        // its own.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"BOLL") /* id only, no name or description */
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // UpperBand and LowerBand match, in spelling and case, the
                                        // Ids of the two parameters declared near the end of the
                                        // list. Both are in Study Data Source and use the
                                        // IntegerParameter prototype. Traced: Study = BOLL,
                                        // TAPeriod = 20, UpperBand = 2 names only listed
                                        // parameters. Adding DSHigh falls outside this list,
                                        // although ATR's list permits it.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"TAPeriod") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"UpperBand") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"LowerBand") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                            new ParameterRejectionTest
                            {
                                Id = @"Reject_CMCI_DMI",
                                Name = @"CMCI and DMI may only be accompanied by:  DSHigh, DSLOw, DSCLose, TAPeriod",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Two members, so Study = CMCI and Study = DMI each select
                                        // this one test, and the two studies share one permitted
                                        // list. Giving either study a different list means
                                        // removing its member from here and writing a separate
                                        // rejection test for it.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"CMCI") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DMI") /* id only, no name or description */,
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // Four names: ATR's list without MAType. Traced: Study =
                                        // DMI with MAType set names a parameter outside this list.
                                        // The same call with Study = ATR stays within ATR's list.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSHigh") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSLow") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"TAPeriod") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                            new ParameterRejectionTest
                            {
                                Id = @"Reject_FG",
                                Name = @"FG may only be accompanied by: DSHigh, DSLow, DSClose, Sens",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Covers FG alone. Like every other rejection test, it
                                        // targets Study Data Source and uses the same braced
                                        // TargetParameterId token.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"FG") /* id only, no name or description */
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // Sens is the only name in this list whose acceptance test
                                        // is declared inline in this file, a range of 1 to 10. An
                                        // FG call can therefore pass this name check and still
                                        // fail on the value of Sens, for example Sens = 12. Sens
                                        // appears in no other rejection test's list. FG's list
                                        // also leaves out TAPeriod, unlike those of ATR and
                                        // CMCI/DMI.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSHigh") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSLow") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"Sens") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                            new ParameterRejectionTest
                            {
                                Id = @"Reject_HURST",
                                Name = @"HURST may only be accompanied by: DSClose",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Covers HURST alone. Its permitted list, a single name,
                                        // is the shortest among the six rejection tests.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"HURST") /* id only, no name or description */
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // Only DSClose. With Study = HURST, any other Study Data
                                        // Source parameter, such as TAPeriod = 14, lies outside
                                        // this one-member list. The trailing comma after the
                                        // member is allowed by C# collection initializers and adds
                                        // no element.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                            new ParameterRejectionTest
                            {
                                Id = @"Reject_MACD",
                                Name = @"MACD may only be accompanied by: DSClose, MAPeriod1, MAPeriod2, SIGPeriod",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Covers MACD alone. Its permitted list drops the TAPeriod
                                        // that ATR, BOLL and CMCI/DMI allow, and adds three period
                                        // parameters in its place.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"MACD") /* id only, no name or description */
                                        },
                                    },
                                },
                                TargetParameterId = @"{" + @"OptionalParameterNames" + @"}",
                                TargetParameterSetId = @"Study Data Source",
                                TargetParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByExSet<string>
                                    {
                                        // MAPeriod1, MAPeriod2 and SIGPeriod each belong to Study
                                        // Data Source. MAPeriod without a suffix is also in that
                                        // set but is not on this list. Traced: Study = MACD with
                                        // MAPeriod = 12 names a parameter outside the list, while
                                        // MAPeriod1 = 12 stays inside. SIGType sets no
                                        // ParameterSetIds, so it is not a member of the group
                                        // these tests target.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"DSClose") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"MAPeriod1") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"MAPeriod2") /* id only, no name or description */,
                                            new ParameterValueMember<string>(@"SIGPeriod") /* id only, no name or description */,
                                        },
                                    },
                                },
                            },
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "DSClose",
                        PrototypeParameterId = "DSField",
                        DisplayName = @"DSClose",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "DSClose1",
                        PrototypeParameterId = "DSField",
                        DisplayName = @"DSClose1",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "DSClose2",
                        PrototypeParameterId = "DSField",
                        DisplayName = @"DSClose2",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "DSHigh",
                        PrototypeParameterId = "DSField",
                        DisplayName = @"DSHigh",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "DSLow",
                        PrototypeParameterId = "DSField",
                        DisplayName = @"DSLow",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "FLookBack",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = @"FLookBack",
                        ShortDescription = @"First Lookback.",
                    },
                    new ParameterMetadata
                    {
                        Id = "Lookback",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = @"Lookback",
                        ShortDescription = @"Moving Average Period",
                    },
                    new ParameterMetadata
                    {
                        Id = "LowerBand",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = @"LowerBand",
                        ShortDescription = @"Number of standard deviations for Lower Band",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MAPeriod",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = @"MAPeriod",
                        ShortDescription = @"Exponential Moving Average Period",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MAPeriod1",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "MAPeriod1",
                        ShortDescription = @"Exponential Moving Average Period 1",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MAPeriod2",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "MAPeriod2",
                        ShortDescription = @"Exponential Moving Average Period 2",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MAType",
                        PrototypeParameterId = "StringParameter",
                        DisplayName = "MAType",
                        ShortDescription = @"Moving Average Type",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            "Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MAType1",
                        PrototypeParameterId = "StringParameter",
                        DisplayName = "MAType1",
                        ShortDescription = @"Moving Average 1 Type",
                    },
                    new ParameterMetadata
                    {
                        Id = "MAType2",
                        PrototypeParameterId = "StringParameter",
                        DisplayName = "MAType2",
                        ShortDescription = @"Moving Average 2 Type"
                    },
                    new ParameterMetadata
                    {
                        Id = "MaxFactor",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "MaxFactor",
                        ShortDescription = @"Maximum Value for Price Factor",
                    },
                    new ParameterMetadata
                    {
                        Id = @"OSCType",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.DataType_String,
                        DisplayName = @"OSCType",
                        ShortDescription = @"Calculation Type",
                        AcceptanceTests = new System.Collections.Generic.List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Acceptance test for OSCType. It reuses the Id T1, which Study,
                                // Sens and SIGType also use for their single acceptance test, each
                                // inside its own parameter's AcceptanceTests list. Like those
                                // three, OSCType spells out ValueType, data type and MaxValueCount
                                // = 1 inline instead of naming a prototype.
                                Id = @"T1",
                                Name = @"OSCType must be...",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Three permitted strings; each member's second argument
                                        // is a display name that repeats the value with a full
                                        // stop. Traced: OSCType = Ratio is a member, while Percent
                                        // is not among the members, and only Percentage is.
                                        // OSCType has no ParameterSetIds, so it sits outside Study
                                        // Data Source, and no rejection test's list names it.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"Difference", @"Difference."),
                                            new ParameterValueMember<string>(@"Ratio", @"Ratio."),
                                            new ParameterValueMember<string>(@"Percentage", @"Percentage."),
                                        },
                                    },
                                },
                            },
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "Per",
                        PrototypeParameterId = "BasicPeriod",
                        ShortDescription = @"Allows you to set the interval for the imported data.",
                        LongDescription = "Allows you to set the interval for the imported data.\n\nValid periods are:\nD: Daily\nW: Weekly\nM: Monthly\nQ: Quarterly\nS: Semi-annual\nY: Yearly\nFor example, \"Per=W\" or \"Per=D\".\n\nThe default value is \"D\".\n"
                    },
                    new ParameterMetadata
                    {
                        Id = "PeriodD",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "PeriodD",
                        ShortDescription = @"Simple Moving Average Period for D",
                    },
                    new ParameterMetadata
                    {
                        Id = "PeriodDS",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "PeriodDS",
                        ShortDescription = @"Simple Moving Average Period for DS",
                    },
                    new ParameterMetadata
                    {
                        Id = "PeriodDSS",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "PeriodDSS",
                        ShortDescription = "Simple Moving Average Period for DSS",
                    },
                    new ParameterMetadata
                    {
                        Id = "PeriodK",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "PeriodK",
                        ShortDescription = @"Period for K Caalculation",
                    },
                    new ParameterMetadata
                    {
                        Id = "Retracement",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "Retracement",
                        ShortDescription = @"Retracement Percentage Value",
                    },
                    new ParameterMetadata
                    {
                        Id = "Sens",
                        MaxValueCount = 1,
                        ValueType = typeof(int),
                        BbParameterDataType = BbParameterDataTypeEnum.DataType_Int,
                        DisplayName = "Sens",
                        ShortDescription = @"Sensitivity: 1 (Low)  to 10 (High)",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                        AcceptanceTests = new System.Collections.Generic.List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Sens is the only parameter in this file checked against a range
                                // rather than a set. Its ValueType is int, paired with
                                // DataType_Int, so the constraint is typed ByInRange<int>. Sens
                                // also belongs to Study Data Source, which places it in the group
                                // that FG's rejection list draws from.
                                Id = @"T1",
                                Name = @"Sens must be in range: 1 through 10",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInRange<int>
                                    {
                                        // The bounds are 1 and 10, and the test's Name text reads
                                        // them as inclusive. The ShortDescription maps them to low
                                        // and high sensitivity. Traced: Sens = 1 and Sens = 10 are
                                        // the edges, and 0 and 11 lie outside. Changing the range
                                        // means editing these two numbers, and the Name text and
                                        // the ShortDescription state the same bounds in words, so
                                        // they have to change with them.
                                        MaxValue = 10,
                                        MinValue = 1,
                                    }
                                },
                            },
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "SIGPeriod",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "SIGPeriod",
                        ShortDescription = @"Exponential Moving Average Period for Signal.",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = @"SIGType",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.DataType_String,
                        DisplayName = @"SIGType",
                        ShortDescription = @"Signal Moving Average Type",
                        AcceptanceTests = new System.Collections.Generic.List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // SIGType's acceptance test is a ByInSet constraint of the same
                                // form as the Study and OSCType tests, again with Id T1. SIGType
                                // sets no ParameterSetIds, so unlike SIGPeriod it is outside Study
                                // Data Source.
                                Id = @"T1",
                                Name = @"OSCType must be...",
                                SourceParameterValueConstraints = new System.Collections.Generic.List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Five averaging types, each value repeated as its display
                                        // name. Traced: SIGType = Exponential is a member, while
                                        // an abbreviation such as E is not. MAType, MAType1 and
                                        // MAType2 are separate parameters on the StringParameter
                                        // prototype and carry no value list in this file, so these
                                        // five strings constrain SIGType alone.
                                        Values = new System.Collections.Generic.List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>(@"Simple", @"Simple"),
                                            new ParameterValueMember<string>(@"Exponential", @"Exponential"),
                                            new ParameterValueMember<string>(@"Weighted", @"Weighted"),
                                            new ParameterValueMember<string>(@"Variable", @"Variable"),
                                            new ParameterValueMember<string>(@"Triangular", @"Triangular"),
                                        },
                                    },
                                },
                            },
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "StartFactor",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "StartFactor",
                        ShortDescription = @"Start Value for Price Factor.",
                    },
                    new ParameterMetadata
                    {
                        Id = "TAPeriod",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "TAPeriod",
                        ShortDescription = @"The number of days over which the data is averaged.",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "UpperBand",
                        PrototypeParameterId = "IntegerParameter",
                        DisplayName = "UpperBand",
                        ShortDescription = @"Number of standard deviations for Upper Band.",
                        ParameterSetIds = new System.Collections.Generic.List<string>
                        {
                            @"Study Data Source",
                        },
                    },
                },
            };
        }
    }
}
