/*
 * Builds, once per application domain, the metadata record for the BFxImpliedForward spreadsheet
 * function. The record holds its identity, text return type, a single Excel developer-list
 * visibility entry and thirty parameters with their accepted values. The static constructor asks
 * ApiRegistrySettings whether the dynamic variant is disabled, builds one of two complete
 * FunctionMetadata graphs, and only then stores the chosen graph in Function. Both graphs list the
 * same parameter Ids in the same order. They differ only in the optional-parameter provider and in
 * how the nine spot-source, forward-source and market-type parameters obtain their values.
 */
using Talrotro.FunctionBuilder.Common.ApiSettings;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImpliedForward
    {
        /// <summary>
        /// The runtime runs this static constructor at most once, before the first use of any
        /// static member of the class. ApiRegistrySettings is therefore consulted a single time,
        /// and a later change to that setting is not seen until the application domain restarts. If
        /// the registry call or any object initializer throws, type initialization fails. Each
        /// later access to the class then raises TypeInitializationException for the rest of the
        /// domain's life, so Function can never be read in a half-set state.
        /// </summary>
        static BFxImpliedForward()
        {
            // Declared with no initializer because each branch of the if below assigns it exactly
            // once, which satisfies C#'s definite-assignment rule for the read at the end of the
            // constructor. A future path that left it unassigned would be rejected at compile time
            // instead of storing null in Function.
            FunctionMetadata function;

            // The check is negated, so a false result from IsDisabledForDynamicBFxImplied selects
            // the first, dynamic definition, and a true result selects the second, static one.
            // Traced: the registry reports disabled, the condition becomes !true, which is false,
            // and control enters the else branch. There SpotSource ends up as a described string
            // value rather than a parameter filled by the async option list provider.
            if (!ApiRegistrySettings.IsDisabledForDynamicBFxImplied())
            {
                // Dynamic definition. It is the only one of the two that sets
                // OptionalParameterProviderServiceName. Its nine source and market-type parameters
                // carry nothing but an Id and an AsyncValuesServiceProviderName: no ValueType,
                // BbParameterDataType, ShortDescription or acceptance test. The six source
                // parameters name the async option list provider, and the three market-type
                // parameters name the dynamic drop-down combo provider. Every provider name comes
                // from calling ToString on an enum member, which yields the member's name, so
                // renaming that enum member changes the string stored here.
                function = new FunctionMetadata
                {
                    Id = "BFxImpliedForward",
                    BbFunctionReturnType = BbFunctionReturnTypes.Text,
                    DisplayName = "BFxImpliedForward",
                    OptionalParameterProviderServiceName = DynamicParameterServicesEnum.DynamicOptionalParameterProvider.ToString(),
                    ApiRegistryId = "OFCDATA:IS_BFXIMPLIEDFORWARD_ENABLED_DEC19",
                    ShortDescription = "Calculates the implied FX rates for broken dates.",
                    LongDescription = "Calculate implied FX broken date rates",
                    FunctionListVisibilities = new[]
                    {
                        new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Developer)
                    },
                    Parameters = new[]
                    {
                        new ParameterMetadata
                        {
                            // CurrencyPair is the first of three parameters that set IsMandatory
                            // to true, the others being Settlement and Output; no parameter after
                            // Output sets it. CurrencyPair takes one string value and has no
                            // acceptance test, so the currency-code forms in its LongDescription
                            // are help text only and this metadata does not check them.
                            // Settlement, next, sets neither ValueType nor BbParameterDataType, so
                            // it keeps whatever values ParameterMetadata starts with.
                            Id = "CurrencyPair",
                            MaxValueCount = 1,
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            IsMandatory = true,
                            DisplayName = "CurrencyPair",
                            ShortDescription = "A currency pair.",
                            LongDescription = "A concatenated pair of ISO currency codes, or a single currency code.\n\nFor example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \nor the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \nreciprocal: the cost of one pound in euros).\n\nA single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \nagainst the US dollar or vice versa, whichever is conventional. \nFor example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\".",
                        },
                        new ParameterMetadata
                        {
                            Id = "Settlement",
                            MaxValueCount = 1,
                            IsMandatory = true,
                            DisplayName = "Settlement",
                            ShortDescription = "Settlement spec",
                            LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                        },
                        new ParameterMetadata
                        {
                            Id = "Output",
                            MaxValueCount = 1,
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Output's only acceptance test. Every test in this file uses
                                    // the Id T1, and that Id stays distinct within a parameter
                                    // only because no parameter carries more than one test. The
                                    // Name is a fixed sentence, not a list built from the values,
                                    // so it does not follow edits to the set below. Of the three
                                    // mandatory parameters, Output alone has a closed value set;
                                    // CurrencyPair and Settlement have no acceptance test.
                                    Id = "T1",
                                    Name = "BFxImpliedForward Output must be valid",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Forty-six accepted names: Tenor, SettlementDate and
                                            // Days first, HolidayText last, and fourteen Bid, Ask,
                                            // Mid groups between them, so 4 + 14 × 3 = 46. Each
                                            // ParameterValueMember gets the name as its first
                                            // argument and as the only element of its array. Its
                                            // third argument is a description that differs from
                                            // the name, unlike in every other value list in this
                                            // file. Example: "FxImpliedMidOutright" is entry 21,
                                            // the Mid of the FxImplied outright group. Tenor,
                                            // SettlementDate and Days are also Ids of optional
                                            // parameters near the end of this definition.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Tenor", new[] { "Tenor" }, "Forward Tenor Term (eg: 1M, 2M etc)"),
                                                new ParameterValueMember<string>("SettlementDate", new[] { "SettlementDate" }, "Forward settlement date"),
                                                new ParameterValueMember<string>("Days", new[] { "Days" }, "Calendar days between spot and forward date"),
                                                new ParameterValueMember<string>("FxMarketBidPoints", new[] { "FxMarketBidPoints" }, "FX Market Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskPoints", new[] { "FxMarketAskPoints" }, "FX Market Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidPoints", new[] { "FxMarketMidPoints" }, "FX Market Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketBidOutright", new[] { "FxMarketBidOutright" }, "FX Market Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskOutright", new[] { "FxMarketAskOutright" }, "FX Market Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidOutright", new[] { "FxMarketMidOutright" }, "FX Market Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[] { "BaseCurrencyMarketBidYield" }, "Base Currency (Iso1) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[] { "BaseCurrencyMarketAskYield" }, "Base Currency (Iso1) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[] { "BaseCurrencyMarketMidYield" }, "Base Currency (Iso1) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[] { "TermCurrencyMarketBidYield" }, "Term Currency (Iso2) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[] { "TermCurrencyMarketAskYield" }, "Term Currency (Iso2) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[] { "TermCurrencyMarketMidYield" }, "Term Currency (Iso2) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxImpliedBidPoints", new[] { "FxImpliedBidPoints" }, "FX Implied Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskPoints", new[] { "FxImpliedAskPoints" }, "FX Implied Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidPoints", new[] { "FxImpliedMidPoints" }, "FX Implied Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedBidOutright", new[] { "FxImpliedBidOutright" }, "FX Implied Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskOutright", new[] { "FxImpliedAskOutright" }, "FX Implied Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidOutright", new[] { "FxImpliedMidOutright" }, "FX Implied Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotBid", new[] { "FxImpliedSpotBid" }, "FX Implied Spot Bid of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotAsk", new[] { "FxImpliedSpotAsk" }, "FX Implied Spot Ask of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotMid", new[] { "FxImpliedSpotMid" }, "FX Implied Spot Mid of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[] { "BaseCurrencyImpliedBidYield" }, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[] { "BaseCurrencyImpliedAskYield" }, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[] { "BaseCurrencyImpliedMidYield" }, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[] { "TermCurrencyImpliedBidYield" }, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[] { "TermCurrencyImpliedAskYield" }, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[] { "TermCurrencyImpliedMidYield" }, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxSwapBidPointsSpread", new[] { "FxSwapBidPointsSpread" }, "Spread between FX Forward and implied Bid points"),
                                                new ParameterValueMember<string>("FxSwapAskPointsSpread", new[] { "FxSwapAskPointsSpread" }, "Spread between FX Forward and implied Ask points"),
                                                new ParameterValueMember<string>("FxSwapMidPointsSpread", new[] { "FxSwapMidPointsSpread" }, "Spread between FX Forward and implied Mid points"),
                                                new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[] { "FxSwapBidOutrightsSpread" }, "Spread between FX Forward and implied Bid outrights"),
                                                new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[] { "FxSwapAskOutrightsSpread" }, "Spread between FX Forward and implied Ask outrights"),
                                                new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[] { "FxSwapMidOutrightsSpread" }, "Spread between FX Forward and implied Mid outrights"),
                                                new ParameterValueMember<string>("FxSpotBidSpread", new[] { "FxSpotBidSpread" }, "Spread between FX Spot and implied Bid rates"),
                                                new ParameterValueMember<string>("FxSpotAskSpread", new[] { "FxSpotAskSpread" }, "Spread between FX Spot and implied Ask rates"),
                                                new ParameterValueMember<string>("FxSpotMidSpread", new[] { "FxSpotMidSpread" }, "Spread between FX Spot and implied Mid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyBidSpread", new[] { "BaseCurrencyBidSpread" }, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyAskSpread", new[] { "BaseCurrencyAskSpread" }, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                                new ParameterValueMember<string>("BaseCurrencyMidSpread", new[] { "BaseCurrencyMidSpread" }, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                                new ParameterValueMember<string>("TermCurrencyBidSpread", new[] { "TermCurrencyBidSpread" }, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                                new ParameterValueMember<string>("TermCurrencyAskSpread", new[] { "TermCurrencyAskSpread" }, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                                new ParameterValueMember<string>("TermCurrencyMidSpread", new[] { "TermCurrencyMidSpread" }, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                                new ParameterValueMember<string>("HolidayText", new[] { "HolidayText" }, "Holiday text for the Forward") 
                                            }
                                        }
                                    }
                                }
                            },
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            IsMandatory = true
                        },

                        #region Dynamic Parameters
                        new ParameterMetadata
                        {
                            Id = "PricingDate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.ExcelDate,
                            ShortDescription = "Pricing date or trade date"
                        },
                        new ParameterMetadata
                        {
                            Id = "SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DynamicDropDownComboListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DynamicDropDownComboListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.AsyncOptionListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DynamicDropDownComboListProvider.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Tenors",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof(string),
                            ShortDescription = "List of tenors to use exclusively for contributed pricing",
                            BbParameterDataType = BbParameterDataTypeEnum.Value
                        },
                        new ParameterMetadata
                        {
                            Id = "UseBMFTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off BMF tenors (BRL only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseBMFTenors test. Tenors, just above, is the only parameter
                                    // that sets MaxValueCount above one, to uint.MaxValue
                                    // (4,294,967,295). It has no acceptance test, so individual
                                    // tenor strings are not restricted here. The four flags that
                                    // follow Tenors, starting with this one, each carry a T1 test
                                    // over the same ten strings. The Name text repeats that list
                                    // by hand and must be edited together with the Values array.
                                    Id = "T1",
                                    Name = "UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten accepted strings in five pairs: Yes/No,
                                            // True/False, Y/N, T/F and 1/0. In each member the
                                            // value, the single array element and the display text
                                            // are the same string. The list therefore fixes only
                                            // which spellings pass and attaches no on or off
                                            // meaning to them. The digits are written as strings
                                            // because the constraint is
                                            // ParameterValueConstraintByInSet<string> and the
                                            // parameter's ValueType is string.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseIMMTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off IMM contract expiration date tenors",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseIMMTenors test, identical to the UseBMFTenors one except
                                    // for the parameter name at the start of the Name. The ten
                                    // values are written out again rather than shared. With five
                                    // flag parameters in each of two definitions, the file holds
                                    // ten copies of this list, and a change to the accepted
                                    // spellings has to reach all of them.
                                    Id = "T1",
                                    Name = "UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Same ten strings, in the same order, as the
                                            // UseBMFTenors list and the Name text above. Each
                                            // member and array is a new object, so the flag lists
                                            // share no instances even though their contents match.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseMonthEndTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off month-end tenors (INR only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseMonthEndTenors test. A value outside the ten listed
                                    // strings, for example "On" or "Maybe", matches none of them
                                    // and does not satisfy this constraint. The same holds for
                                    // every flag test in the file, and the ShortDescription adds
                                    // no further accepted values.
                                    Id = "T1",
                                    Name = "UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten flag values for UseMonthEndTenors. The Name
                                            // above lists them in this same sequence, so message
                                            // and values can be compared side by side after an
                                            // edit.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UsePillarDates",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UsePillarDates test, the last of the four tenor flags. Like
                                    // the other three, it leaves MaxValueCount and IsMandatory
                                    // unset, in contrast to Tenors before them. It is followed by
                                    // Via, whose free-text currency value has no acceptance test.
                                    Id = "T1",
                                    Name = "UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten values for UsePillarDates. Each member is built
                                            // with the same three-argument ParameterValueMember
                                            // constructor as every other list, with value,
                                            // one-element array and display text all equal.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Via",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Currency through which to cross-calculate"
                        },
                        new ParameterMetadata
                        {
                            Id = "PrioritizeContributions",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // PrioritizeContributions test, with three accepted strings
                                    // rather than ten. Via, just before this parameter, has no
                                    // test, so any currency text passes this metadata. Of the
                                    // parameters from Via up to the day-count block,
                                    // PrioritizeContributions is the only one restricted to a set.
                                    Id = "T1",
                                    Name = "PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Points, Outrights and FXFA, each with value, array
                                            // element and display text equal. The two
                                            // interest-rate-curve parameters that follow have no
                                            // acceptance test, so curve names are not limited by
                                            // this metadata, unlike the day-count parameters after
                                            // them.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Points", new[] { "Points" }, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] { "Outrights" }, "Outrights"),
                                                new ParameterValueMember<string>("FXFA", new[] { "FXFA" }, "FXFA")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyMarketInterestRateCurve",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select the Interest Rate Curve for Base Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyMarketInterestRateCurve",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select the Interest Rate Curve for Term Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyShortTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // BaseCurrencyShortTermDayCountConvention test. The day-count
                                    // parameters form a two-by-two grid, Base or Term currency by
                                    // ShortTerm or LongTerm, giving four parameters with the same
                                    // twelve-value set. Only the ShortDescription text mentions
                                    // the 1Y boundary; nothing in this metadata compares a tenor
                                    // with 1Y.
                                    Id = "T1",
                                    Name = "BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve conventions, 5 + 5 + 2 = 12. Five are
                                            // Act-based: Act/360, Act/365, and Act/365 Quarterly,
                                            // Semiannually and Annually. Five are 30/360: Simple,
                                            // Monthly, Quarterly, Semiannually and Annually. The
                                            // last two are Compounded Continuously and DU/252. The
                                            // comma after this array's closing brace is a trailing
                                            // comma that C# object initializers accept, so it
                                            // changes nothing.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyLongTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // BaseCurrencyLongTermDayCountConvention test, the same as the
                                    // short-term test with only the parameter name in its Name
                                    // changed. The two Base parameters are independent, so a
                                    // caller may give Act/360 for one and 30/360 Annually for the
                                    // other and both pass. Nothing here requires the two to agree,
                                    // or requires one when the other is given.
                                    Id = "T1",
                                    Name = "BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Base long-term convention.
                                            // Entries such as "Act/365 Semiannually" are whole
                                            // phrases containing a slash and a space. The set has
                                            // no shorter or separate forms, so a frequency alone,
                                            // such as "Semiannually", is not a member.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyShortTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // TermCurrencyShortTermDayCountConvention test, mirroring the
                                    // Base short-term one. Four day-count parameters with twelve
                                    // values each give 48 members in this definition and 96 across
                                    // both.
                                    Id = "T1",
                                    Name = "TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Term short-term convention, in
                                            // the same order as the Base lists and as the Name
                                            // above, ending with DU/252.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyLongTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // TermCurrencyLongTermDayCountConvention test, the last of the
                                    // four. The four Name strings differ only in the parameter
                                    // name at their start. Changing the convention list therefore
                                    // means editing eight Name strings and eight Values arrays
                                    // across the two definitions.
                                    Id = "T1",
                                    Name = "TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Term long-term convention.
                                            // This list ends the day-count block, and the next
                                            // parameter returns to the ten-string flag set.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseOriginalInterestRate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select if curve should use original interest rate",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseOriginalInterestRate test, the fifth flag parameter. It
                                    // sits after the day-count block rather than beside the four
                                    // tenor flags. Its test is the same ten-value set, with this
                                    // parameter's name in the Name.
                                    Id = "T1",
                                    Name = "UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten flag values for UseOriginalInterestRate. Next
                                            // comes SettlementDate, which, like PricingDate, pairs
                                            // a string ValueType with the ExcelDate data type,
                                            // followed by Days and Tenor. None of these three has
                                            // an acceptance test, and Tenor closes the list at
                                            // thirty parameters.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "SettlementDate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.ExcelDate,
                            ShortDescription = "Forward settlement date"
                        },
                        new ParameterMetadata
                        {
                            Id = "Days",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Calendar days between spot and forward rate"
                        },
                        new ParameterMetadata
                        {
                            Id = "Tenor",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Tenor of forward or swap leg"
                        }
                        #endregion

                    }
                };
            }
            else
            {
                // Static definition, chosen when the registry reports the dynamic variant
                // disabled. It matches the first definition in Id, DisplayName, return type,
                // ApiRegistryId, descriptions, single Excel developer-list visibility and its
                // thirty parameter Ids, in the same order. It sets no
                // OptionalParameterProviderServiceName. SpotSource, ForwardSource and their Leg1
                // and Leg2 forms become plain described string values. The three market-type
                // parameters get a fixed Onshore, NDF, Offshore test instead of a drop-down
                // provider.
                function = new FunctionMetadata
                {
                    Id = "BFxImpliedForward",
                    BbFunctionReturnType = BbFunctionReturnTypes.Text,
                    DisplayName = "BFxImpliedForward",
                    ApiRegistryId = "OFCDATA:IS_BFXIMPLIEDFORWARD_ENABLED_DEC19",
                    ShortDescription = "Calculates the implied FX rates for broken dates.",
                    LongDescription = "Calculate implied FX broken date rates",
                    FunctionListVisibilities = new[]
                    {
                        new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Developer)
                    },
                    Parameters = new[]
                    {
                        new ParameterMetadata
                        {
                            // Same CurrencyPair entry as in the dynamic definition, long help text
                            // included. Only one of the two definitions is stored in Function in a
                            // given run. An edit made to one copy alone would therefore appear or
                            // not depending on the registry setting.
                            Id = "CurrencyPair",
                            MaxValueCount = 1,
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            IsMandatory = true,
                            DisplayName = "CurrencyPair",
                            ShortDescription = "A currency pair.",
                            LongDescription = "A concatenated pair of ISO currency codes, or a single currency code.\n\nFor example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \nor the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \nreciprocal: the cost of one pound in euros).\n\nA single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \nagainst the US dollar or vice versa, whichever is conventional. \nFor example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\".",
                        },
                        new ParameterMetadata
                        {
                            Id = "Settlement",
                            MaxValueCount = 1,
                            IsMandatory = true,
                            DisplayName = "Settlement",
                            ShortDescription = "Settlement spec",
                            LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                        },
                        new ParameterMetadata
                        {
                            Id = "Output",
                            MaxValueCount = 1,
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Output test for the static definition, with the same Id,
                                    // Name and in-set constraint as in the dynamic definition.
                                    // Output is mandatory and has MaxValueCount 1 in both
                                    // definitions, so switching between them does not change which
                                    // field names a call may request.
                                    Id = "T1",
                                    Name = "BFxImpliedForward Output must be valid",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The same forty-six output names, in the same order,
                                            // as the dynamic list. Example: "FxSpotMidSpread" is
                                            // entry 39, the Mid member of the FxSpot spread group
                                            // at entries 37 to 39, in either definition. The
                                            // description texts also match word for word.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Tenor", new[] { "Tenor" }, "Forward Tenor Term (eg: 1M, 2M etc)"),
                                                new ParameterValueMember<string>("SettlementDate", new[] { "SettlementDate" }, "Forward settlement date"),
                                                new ParameterValueMember<string>("Days", new[] { "Days" }, "Calendar days between spot and forward date"),
                                                new ParameterValueMember<string>("FxMarketBidPoints", new[] { "FxMarketBidPoints" }, "FX Market Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskPoints", new[] { "FxMarketAskPoints" }, "FX Market Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidPoints", new[] { "FxMarketMidPoints" }, "FX Market Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketBidOutright", new[] { "FxMarketBidOutright" }, "FX Market Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskOutright", new[] { "FxMarketAskOutright" }, "FX Market Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidOutright", new[] { "FxMarketMidOutright" }, "FX Market Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[] { "BaseCurrencyMarketBidYield" }, "Base Currency (Iso1) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[] { "BaseCurrencyMarketAskYield" }, "Base Currency (Iso1) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[] { "BaseCurrencyMarketMidYield" }, "Base Currency (Iso1) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[] { "TermCurrencyMarketBidYield" }, "Term Currency (Iso2) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[] { "TermCurrencyMarketAskYield" }, "Term Currency (Iso2) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[] { "TermCurrencyMarketMidYield" }, "Term Currency (Iso2) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxImpliedBidPoints", new[] { "FxImpliedBidPoints" }, "FX Implied Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskPoints", new[] { "FxImpliedAskPoints" }, "FX Implied Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidPoints", new[] { "FxImpliedMidPoints" }, "FX Implied Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedBidOutright", new[] { "FxImpliedBidOutright" }, "FX Implied Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskOutright", new[] { "FxImpliedAskOutright" }, "FX Implied Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidOutright", new[] { "FxImpliedMidOutright" }, "FX Implied Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotBid", new[] { "FxImpliedSpotBid" }, "FX Implied Spot Bid of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotAsk", new[] { "FxImpliedSpotAsk" }, "FX Implied Spot Ask of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotMid", new[] { "FxImpliedSpotMid" }, "FX Implied Spot Mid of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[] { "BaseCurrencyImpliedBidYield" }, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[] { "BaseCurrencyImpliedAskYield" }, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[] { "BaseCurrencyImpliedMidYield" }, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[] { "TermCurrencyImpliedBidYield" }, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[] { "TermCurrencyImpliedAskYield" }, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[] { "TermCurrencyImpliedMidYield" }, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxSwapBidPointsSpread", new[] { "FxSwapBidPointsSpread" }, "Spread between FX Forward and implied Bid points"),
                                                new ParameterValueMember<string>("FxSwapAskPointsSpread", new[] { "FxSwapAskPointsSpread" }, "Spread between FX Forward and implied Ask points"),
                                                new ParameterValueMember<string>("FxSwapMidPointsSpread", new[] { "FxSwapMidPointsSpread" }, "Spread between FX Forward and implied Mid points"),
                                                new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[] { "FxSwapBidOutrightsSpread" }, "Spread between FX Forward and implied Bid outrights"),
                                                new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[] { "FxSwapAskOutrightsSpread" }, "Spread between FX Forward and implied Ask outrights"),
                                                new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[] { "FxSwapMidOutrightsSpread" }, "Spread between FX Forward and implied Mid outrights"),
                                                new ParameterValueMember<string>("FxSpotBidSpread", new[] { "FxSpotBidSpread" }, "Spread between FX Spot and implied Bid rates"),
                                                new ParameterValueMember<string>("FxSpotAskSpread", new[] { "FxSpotAskSpread" }, "Spread between FX Spot and implied Ask rates"),
                                                new ParameterValueMember<string>("FxSpotMidSpread", new[] { "FxSpotMidSpread" }, "Spread between FX Spot and implied Mid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyBidSpread", new[] { "BaseCurrencyBidSpread" }, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyAskSpread", new[] { "BaseCurrencyAskSpread" }, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                                new ParameterValueMember<string>("BaseCurrencyMidSpread", new[] { "BaseCurrencyMidSpread" }, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                                new ParameterValueMember<string>("TermCurrencyBidSpread", new[] { "TermCurrencyBidSpread" }, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                                new ParameterValueMember<string>("TermCurrencyAskSpread", new[] { "TermCurrencyAskSpread" }, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                                new ParameterValueMember<string>("TermCurrencyMidSpread", new[] { "TermCurrencyMidSpread" }, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                                new ParameterValueMember<string>("HolidayText", new[] { "HolidayText" }, "Holiday text for the Forward") 
                                            }
                                        }
                                    }
                                }
                            },
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            IsMandatory = true
                        },

                        #region Dynamic Parameters
                        new ParameterMetadata
                        {
                            Id = "PricingDate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.ExcelDate,
                            ShortDescription = "Pricing date or trade date"
                        },
                        new ParameterMetadata
                        {
                            Id = "SpotSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Pricing source for spot rates"
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Pricing source for forward rates"
                        },
                        new ParameterMetadata
                        {
                            Id = "MarketType",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Market type",
                            AcceptanceTests = new ParameterAcceptanceTest[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // MarketType test, present only in this definition. Here
                                    // MarketType is a described string restricted to three names,
                                    // while the dynamic definition leaves its choices to the
                                    // drop-down combo provider. The array is written new
                                    // ParameterAcceptanceTest[] rather than new[], which yields
                                    // the same array type. Of the entries just above, only
                                    // PricingDate matches the dynamic definition; SpotSource and
                                    // ForwardSource are untested described strings here.
                                    Id = "T1",
                                    Name = "MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Onshore, NDF and Offshore, with value, array element
                                            // and display text equal. The same three strings are
                                            // repeated for Leg1MarketType and Leg2MarketType
                                            // below. Adding a market type therefore means three
                                            // edits in this definition and none in the dynamic
                                            // one, which has no such list.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] { "Onshore" }, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] { "NDF" }, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] { "Offshore" }, "Offshore")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1SpotSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg1 Pricing source for spot rates when rates are cross-calculated (via is specified)"
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1ForwardSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg1 Pricing source for forward rates when rates are cross-calculated"
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1MarketType",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg1 Market type when rates are cross-calculated",
                            AcceptanceTests = new ParameterAcceptanceTest[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Leg1MarketType test. Its ShortDescription links it to
                                    // cross-calculation, but the metadata sets no dependency on
                                    // Via. A Leg1 market type passes or fails on its own value
                                    // whether or not Via is given.
                                    Id = "T1",
                                    Name = "Leg1MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Same three market types as MarketType.
                                            // Leg1SpotSource and Leg1ForwardSource, just above,
                                            // are described strings with no test in this
                                            // definition, whereas the dynamic definition feeds
                                            // them from the async option list provider.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] { "Onshore" }, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] { "NDF" }, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] { "Offshore" }, "Offshore")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2SpotSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg2 Pricing source for spot rates when rates are cross-calculated (via is specified)"
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2ForwardSource",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg2 Pricing source for forward rates when rates are cross-calculated"
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2MarketType",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Leg2 Market type when rates are cross-calculated",
                            AcceptanceTests = new ParameterAcceptanceTest[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Leg2MarketType test, the third copy of the Onshore, NDF,
                                    // Offshore check. Apart from the Leg2 prefix in the Name, it
                                    // matches the Leg1 test.
                                    Id = "T1",
                                    Name = "Leg2MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Three values for Leg2MarketType. Together with
                                            // Leg2SpotSource and Leg2ForwardSource, this completes
                                            // the nine parameters that differ between the two
                                            // definitions. From Tenors onward, including its
                                            // uint.MaxValue limit, every entry matches the dynamic
                                            // definition.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] { "Onshore" }, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] { "NDF" }, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] { "Offshore" }, "Offshore")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Tenors",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof(string),
                            ShortDescription = "List of tenors to use exclusively for contributed pricing",
                            BbParameterDataType = BbParameterDataTypeEnum.Value
                        },
                        new ParameterMetadata
                        {
                            Id = "UseBMFTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off BMF tenors (BRL only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseBMFTenors test in the static definition, with the same T1
                                    // Id and Name as the dynamic definition's test. From here to
                                    // the end, the two parameter lists are identical.
                                    Id = "T1",
                                    Name = "UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten flag strings for UseBMFTenors. Changing them
                                            // here without the same change in the dynamic
                                            // definition would make the accepted spellings depend
                                            // on the registry setting.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseIMMTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off IMM contract expiration date tenors",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseIMMTenors test, unchanged from the dynamic definition.
                                    // Like the other flag tests, it lists the ten strings and no
                                    // others.
                                    Id = "T1",
                                    Name = "UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten values for UseIMMTenors, in Yes/No, True/False,
                                            // Y/N, T/F, 1/0 order, each member repeating one
                                            // string three times.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseMonthEndTenors",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off month-end tenors (INR only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseMonthEndTenors test, identical in Id, Name and constraint
                                    // to the dynamic definition's test.
                                    Id = "T1",
                                    Name = "UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten values for UseMonthEndTenors, the eighth of the
                                            // ten flag lists in the file.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UsePillarDates",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UsePillarDates test in the static definition. As in the
                                    // dynamic list, it is the fourth flag after Tenors and comes
                                    // just before Via.
                                    Id = "T1",
                                    Name = "UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten values for UsePillarDates, the ninth copy of the
                                            // flag list; the tenth belongs to
                                            // UseOriginalInterestRate further down.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Via",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Currency through which to cross-calculate"
                        },
                        new ParameterMetadata
                        {
                            Id = "PrioritizeContributions",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // PrioritizeContributions test. Its Name and three values
                                    // match the dynamic definition's, so a given string passes or
                                    // fails the same way in both definitions.
                                    Id = "T1",
                                    Name = "PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Points, Outrights and FXFA again. The curve
                                            // parameters after this one remain untested strings in
                                            // this definition too.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Points", new[] { "Points" }, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] { "Outrights" }, "Outrights"),
                                                new ParameterValueMember<string>("FXFA", new[] { "FXFA" }, "FXFA")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyMarketInterestRateCurve",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select the Interest Rate Curve for Base Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyMarketInterestRateCurve",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select the Interest Rate Curve for Term Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyShortTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Base short-term day-count test in the static definition. Its
                                    // Id, Name and values equal those in the dynamic definition.
                                    Id = "T1",
                                    Name = "BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve conventions: five Act, five 30/360, then
                                            // Compounded Continuously and DU/252, in the same
                                            // order as every other day-count list.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyLongTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Base long-term day-count test. It is again independent of
                                    // the short-term one, so any pairing of the twelve conventions
                                    // passes.
                                    Id = "T1",
                                    Name = "BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Base long-term convention,
                                            // with the same trailing comma after the array as the
                                            // other day-count lists.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyShortTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Term short-term day-count test, matching the dynamic
                                    // definition's test in Id, Name and constraint.
                                    Id = "T1",
                                    Name = "TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Term short-term convention, in
                                            // the order shared by all eight day-count lists.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyLongTermDayCountConvention",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Term long-term day-count test, the eighth and last day-count
                                    // test in the file.
                                    Id = "T1",
                                    Name = "TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Twelve values for the Term long-term convention. The
                                            // next parameter returns to the flag set.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Act/360", new[] { "Act/360" }, "Act/360"),
                                                new ParameterValueMember<string>("Act/365", new[] { "Act/365" }, "Act/365"),
                                                new ParameterValueMember<string>("Act/365 Quarterly", new[] { "Act/365 Quarterly" }, "Act/365 Quarterly"),
                                                new ParameterValueMember<string>("Act/365 Semiannually", new[] { "Act/365 Semiannually" }, "Act/365 Semiannually"),
                                                new ParameterValueMember<string>("Act/365 Annually", new[] { "Act/365 Annually" }, "Act/365 Annually"),
                                                new ParameterValueMember<string>("30/360 Simple", new[] { "30/360 Simple" }, "30/360 Simple"),
                                                new ParameterValueMember<string>("30/360 Monthly", new[] { "30/360 Monthly" }, "30/360 Monthly"),
                                                new ParameterValueMember<string>("30/360 Quarterly", new[] { "30/360 Quarterly" }, "30/360 Quarterly"),
                                                new ParameterValueMember<string>("30/360 Semiannually", new[] { "30/360 Semiannually" }, "30/360 Semiannually"),
                                                new ParameterValueMember<string>("30/360 Annually", new[] { "30/360 Annually" }, "30/360 Annually"),
                                                new ParameterValueMember<string>("Compounded Continuously", new[] { "Compounded Continuously" }, "Compounded Continuously"),
                                                new ParameterValueMember<string>("DU/252", new[] { "DU/252" }, "DU/252")
                                            },
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseOriginalInterestRate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Select if curve should use original interest rate",
                            AcceptanceTests = new[]
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseOriginalInterestRate test, the tenth and last flag test
                                    // in the file, identical to the one in the dynamic definition.
                                    Id = "T1",
                                    Name = "UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new ParameterValueConstraintAbstract[]
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Ten flag values for UseOriginalInterestRate.
                                            // SettlementDate, Days and Tenor follow and close the
                                            // list exactly as in the dynamic definition, again at
                                            // thirty parameters.
                                            Values = new[]
                                            {
                                                new ParameterValueMember<string>("Yes", new[] { "Yes" }, "Yes"),
                                                new ParameterValueMember<string>("No", new[] { "No" }, "No"),
                                                new ParameterValueMember<string>("True", new[] { "True" }, "True"),
                                                new ParameterValueMember<string>("False", new[] { "False" }, "False"),
                                                new ParameterValueMember<string>("Y", new[] { "Y" }, "Y"),
                                                new ParameterValueMember<string>("N", new[] { "N" }, "N"),
                                                new ParameterValueMember<string>("T", new[] { "T" }, "T"),
                                                new ParameterValueMember<string>("F", new[] { "F" }, "F"),
                                                new ParameterValueMember<string>("1", new[] { "1" }, "1"),
                                                new ParameterValueMember<string>("0", new[] { "0" }, "0")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "SettlementDate",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.ExcelDate,
                            ShortDescription = "Forward settlement date"
                        },
                        new ParameterMetadata
                        {
                            Id = "Days",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Calendar days between spot and forward rate"
                        },
                        new ParameterMetadata
                        {
                            Id = "Tenor",
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.Value,
                            ShortDescription = "Tenor of forward or swap leg"
                        }
                        #endregion

                    }
                };
            }

            // The class's Function member is assigned only here, after the chosen graph is fully
            // built, so code that reads Function after type initialization sees a complete
            // definition. Because this runs inside the static constructor, it happens once.
            // Getting the other definition needs a new application domain in which
            // IsDisabledForDynamicBFxImplied returns the other result.
            Function = function;
        }
    }
}
