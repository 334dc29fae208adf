/*
 * Builds, once per process, the metadata for the BFxImpliedSwap spreadsheet function: its
 * identity, string return type, visibility in the Excel Blp function list, and the full ordered
 * set of named parameters with their allowed values. The static constructor asks
 * ApiRegistrySettings whether the dynamic variant is disabled and assigns Function one of two
 * FunctionMetadata graphs. The two graphs share the same Id, ApiRegistryId, descriptions and
 * parameter order. In the enabled graph, the function names an optional-parameter provider service
 * and the source and market-type parameters fetch suggestions asynchronously. In the other graph,
 * those parameters are plain strings, and the three market types have fixed Onshore/NDF/Offshore
 * sets. Validation is declared through acceptance tests holding in-set constraints, so each value
 * list is the complete vocabulary its parameter accepts.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.ApiSettings;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Tuples = Talrotro.FunctionBuilder.Common.Tuples;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImpliedSwap
    {
        /// <summary>
        /// Runs once, before the first use of any static member of BFxImpliedSwap, so Function is
        /// assigned exactly once per application domain and every later reader sees the same object
        /// graph. Nothing here catches exceptions. If the settings call or any initializer throws,
        /// the runtime raises a TypeInitializationException, and the type stays unusable for the
        /// rest of the process, so a failure in this metadata surfaces on the first access to the
        /// class.
        /// </summary>
        static BFxImpliedSwap()
        {
            // The negated flag picks the branch. When IsDisabledForDynamicBFxImplied returns
            // false, the first, dynamic graph is built; when it returns true, the graph after the
            // colon is built. Because the check runs inside the static constructor, the setting is
            // read only once, and changing it later in the same process does not switch the
            // metadata. Apart from OptionalParameterProviderServiceName and the six source and
            // market-type parameters, the two graphs carry the same members. An edit to any other
            // parameter therefore has to be repeated in the second graph to keep both modes
            // consistent.
            Function = !ApiRegistrySettings.IsDisabledForDynamicBFxImplied() ? new FunctionMetadata
            {
                Id = "BFxImpliedSwap",
                BbFunctionReturnType = BbFunctionReturnTypes.String,
                DisplayName = "BFxImpliedSwap",
                OptionalParameterProviderServiceName = DynamicParameterServicesEnum.DynamicParametersService.ToString(),
                ApiRegistryId = "OFCDATA:IS_BFXIMPLIEDSWAP_ENABLED_DEC19",
                ShortDescription = "Calculates the implied FX forward forward rates.",
                LongDescription = "Calculate implied FX forward forward rates",
                FunctionListVisibilities = new Tuples.FunctionListVisibility[] { new Tuples.FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Blp) },
                Parameters = new List<IParameterMetadata>
                {
                    new ParameterMetadata()
                    {
                        // CurrencyPair opens the list and sets IsMandatory, as do
                        // NearLegSettlement, FarLegSettlement and Output. These four are the only
                        // parameters in either graph that set it; the rest leave IsMandatory at
                        // its default. MaxValueCount of 1 limits CurrencyPair to one value. Unlike
                        // the two settlement parameters that follow, it pins both ValueType and
                        // BbParameterDataType to string. The long description is help text: its
                        // examples, such as a lone code standing for the conventional pairing
                        // against the US dollar, describe how the value is read, not a check this
                        // metadata performs.
                        Id = "CurrencyPair",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        IsMandatory = true,
                        DisplayName = "CurrencyPair",
                        ShortDescription = "A currency pair.",
                        LongDescription = "A concatenated pair of ISO currency codes, or a single currency code.\n\nFor example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \nor the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \nreciprocal: the cost of one pound in euros).\n\nA single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \nagainst the US dollar or vice versa, whichever is conventional. \nFor example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\"."
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearLegSettlement",
                        MaxValueCount = 1,
                        IsMandatory = true,
                        DisplayName = "NearLegSettlement",
                        ShortDescription = "Near leg settlement",
                        LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarLegSettlement",
                        MaxValueCount = 1,
                        IsMandatory = true,
                        DisplayName = "FarLegSettlement",
                        ShortDescription = "Far leg settlement",
                        LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Output",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        IsMandatory = true,
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Output has a single acceptance test. T1 holds one in-set
                                // constraint, so any value outside the list below fails it. Every
                                // acceptance test in this file uses the Id T1, so a test is told
                                // apart only by the parameter it sits under. This Name, unlike the
                                // Names on the flag and day-count tests, does not spell out the
                                // allowed values. The Values list is therefore the only place the
                                // accepted output names appear. The two settlement parameters just
                                // above set neither ValueType nor BbParameterDataType, matching
                                // the three input forms their long description allows.
                                Id="T1",
                                Name="BFxImpliedSwap Output must be valid",
                                SourceParameterValueConstraints =new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // The list holds 53 output selectors. First come market
                                        // forward points, base and term market yields, implied
                                        // points, and base and term implied yields. Next are the
                                        // far-leg points and outright spreads, the spot-leg
                                        // spreads, and the base and term yield spreads, each in
                                        // Bid, Ask and Mid. These are followed by tenor, date and
                                        // days for the near and then far leg, then market and
                                        // implied outrights per leg in Bid, Ask and Mid, and
                                        // finally holiday text per leg. Each member passes its
                                        // name as the first argument and inside a one-element
                                        // array, with a description third. A new output must be
                                        // added here and in the second graph's list.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("FxMarketBidPoints", new[]{ "FxMarketBidPoints" }, "FX Market Bid Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketAskPoints", new[]{ "FxMarketAskPoints" }, "FX Market Ask Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketMidPoints", new[]{ "FxMarketMidPoints" }, "FX Market Mid Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[]{ "BaseCurrencyMarketBidYield" }, "Base Currency (Iso1) Market Interest Rate Bid"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[]{ "BaseCurrencyMarketAskYield" }, "Base Currency (Iso1) Market Interest Rate Ask"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[]{ "BaseCurrencyMarketMidYield" }, "Base Currency (Iso1) Market Interest Rate Mid"),
                                            new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[]{ "TermCurrencyMarketBidYield" }, "Term Currency (Iso1) Market Interest Rate Bid"),
                                            new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[]{ "TermCurrencyMarketAskYield" }, "Term Currency (Iso1) Market Interest Rate Ask"),
                                            new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[]{ "TermCurrencyMarketMidYield" }, "Term Currency (Iso1) Market Interest Rate Mid"),
                                            new ParameterValueMember<string>("FxImpliedBidPoints", new[]{ "FxImpliedBidPoints" }, "FX Implied Bid Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedAskPoints", new[]{ "FxImpliedAskPoints" }, "FX Implied Ask Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedMidPoints", new[]{ "FxImpliedMidPoints" }, "FX Implied Mid Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[]{ "BaseCurrencyImpliedBidYield" }, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[]{ "BaseCurrencyImpliedAskYield" }, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[]{ "BaseCurrencyImpliedMidYield" }, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[]{ "TermCurrencyImpliedBidYield" }, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[]{ "TermCurrencyImpliedAskYield" }, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[]{ "TermCurrencyImpliedMidYield" }, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                            new ParameterValueMember<string>("FxSwapBidPointsSpread", new[]{ "FxSwapBidPointsSpread" }, "Spread between the second leg of the swap's market and implied Bid points"),
                                            new ParameterValueMember<string>("FxSwapAskPointsSpread", new[]{ "FxSwapAskPointsSpread" }, "Spread between the second leg of the swap's market and implied Ask points"),
                                            new ParameterValueMember<string>("FxSwapMidPointsSpread", new[]{ "FxSwapMidPointsSpread" }, "Spread between the second leg of the swap's market and implied Mid points"),
                                            new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[]{ "FxSwapBidOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Bid outrights"),
                                            new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[]{ "FxSwapAskOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Ask outrights"),
                                            new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[]{ "FxSwapMidOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Mid outrights"),
                                            new ParameterValueMember<string>("FxSpotBidSpread", new[]{ "FxSpotBidSpread" }, "Spread between the first leg of the swap's market and implied Bid rates"),
                                            new ParameterValueMember<string>("FxSpotAskSpread", new[]{ "FxSpotAskSpread" }, "Spread between the first leg of the swap's market and implied Ask rates"),
                                            new ParameterValueMember<string>("FxSpotMidSpread", new[]{ "FxSpotMidSpread" }, "Spread between the first leg of the swap's market and implied Mid rates"),
                                            new ParameterValueMember<string>("BaseCurrencyBidSpread", new[]{ "BaseCurrencyBidSpread" }, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                            new ParameterValueMember<string>("BaseCurrencyAskSpread", new[]{ "BaseCurrencyAskSpread" }, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                            new ParameterValueMember<string>("BaseCurrencyMidSpread", new[]{ "BaseCurrencyMidSpread" }, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                            new ParameterValueMember<string>("TermCurrencyBidSpread", new[]{ "TermCurrencyBidSpread" }, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                            new ParameterValueMember<string>("TermCurrencyAskSpread", new[]{ "TermCurrencyAskSpread" }, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                            new ParameterValueMember<string>("TermCurrencyMidSpread", new[]{ "TermCurrencyMidSpread" }, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                            new ParameterValueMember<string>("NearTenor", new[]{ "NearTenor" }, "Tenor of first leg of swap"),
                                            new ParameterValueMember<string>("NearDate", new[]{ "NearDate" }, "Date of first leg of swap"),
                                            new ParameterValueMember<string>("NearDays", new[]{ "NearDays" }, "Days between spot and first leg of swap"),
                                            new ParameterValueMember<string>("FarTenor", new[]{ "FarTenor" }, "Tenor of second leg of swap"),
                                            new ParameterValueMember<string>("FarDate", new[]{ "FarDate" }, "Date of second leg of swap"),
                                            new ParameterValueMember<string>("FarDays", new[]{ "FarDays" }, "Days between spot and second leg of swap"),
                                            new ParameterValueMember<string>("FxMarketNearBidOutright", new[]{ "FxMarketNearBidOutright" }, "FX Market Bid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketNearAskOutright", new[]{ "FxMarketNearAskOutright" }, "FX Market Ask Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketNearMidOutright", new[]{ "FxMarketNearMidOutright" }, "FX Market Mid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarBidOutright", new[]{ "FxMarketFarBidOutright" }, "FX Market Bid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarAskOutright", new[]{ "FxMarketFarAskOutright" }, "FX Market Ask Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarMidOutright", new[]{ "FxMarketFarMidOutright" }, "FX Market Mid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearBidOutright", new[]{ "FxImpliedNearBidOutright" }, "FX Implied Bid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearAskOutright", new[]{ "FxImpliedNearAskOutright" }, "FX Implied Ask Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearMidOutright", new[]{ "FxImpliedNearMidOutright" }, "FX Implied Mid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarBidOutright", new[]{ "FxImpliedFarBidOutright" }, "FX Implied Bid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarAskOutright", new[]{ "FxImpliedFarAskOutright" }, "FX Implied Ask Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarMidOutright", new[]{ "FxImpliedFarMidOutright" }, "FX Implied Mid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("NearHolidayText", new[]{ "NearHolidayText" }, "Holiday text for the first leg of the swap"),
                                            new ParameterValueMember<string>("FarHolidayText", new[]{ "FarHolidayText" }, "Holiday text for the second leg of the swap")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "PricingDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Pricing date or trade date"
                    },
                    new ParameterMetadata()
                    {
                        Id = "SpotSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "ForwardSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "MarketType",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestIndiaParamsMarketType.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg1SpotSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg1ForwardSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg1MarketType",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestIndiaParamsMarketType.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg2SpotSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg2ForwardSource",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestSpotSource.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg2MarketType",
                        AsyncValuesServiceProviderName = SetProviderServices.SuggestIndiaParamsMarketType.ToString()
                    },
                    new ParameterMetadata()
                    {
                        Id = "Tenors",
                        MaxValueCount = uint.MaxValue,
                        ValueType = typeof(string),
                        ShortDescription = "List of tenors to use exclusively for contributed pricing",
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseBMFTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off BMF tenors (BRL only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UseBMFTenors is a yes/no switch carried as a string, so its validity
                            // rests entirely on this in-set test rather than on a boolean
                            // ValueType. The Tenors parameter just above has no acceptance test,
                            // and its MaxValueCount of uint.MaxValue admits a list of practically
                            // any length with free-form entries. This switch does not set
                            // MaxValueCount at all. The description limits BMF tenors to BRL, but
                            // the metadata itself does not tie this switch to the currency pair: a
                            // Yes passes this test whatever CurrencyPair holds.
                            Id="T1",
                            Name="UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Ten spellings are accepted, pairing each affirmative
                                        // form (Yes, True, Y, T, 1) with its negative (No, False,
                                        // N, F, 0). The set only decides which strings get
                                        // through; it says nothing about how they are turned into
                                        // on or off. Note that 1 and 0 are listed as strings, not
                                        // numbers, matching the parameter's string ValueType. A
                                        // numeric cell value reaches this check only in whatever
                                        // string form the host supplies.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseIMMTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off IMM contract expiration date tenors",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UseIMMTenors follows the same pattern as UseBMFTenors: a
                            // string-typed switch whose only check is this T1 in-set test. Its
                            // description names no currency restriction, unlike the BMF and
                            // month-end switches, so it reads as applicable to any pair. Each
                            // tenor switch is an independent entry with its own test. Nothing in
                            // this metadata rules out turning several tenor families on together,
                            // or setting them alongside an explicit Tenors list.
                            Id="T1",
                            Name="UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // The allowed values match the other flag parameters
                                        // member for member. The same ten-entry vocabulary appears
                                        // ten times in this file: under UseBMFTenors,
                                        // UseIMMTenors, UseMonthEndTenors, UsePillarDates and
                                        // UseOriginalInterestRate, in each of the two graphs.
                                        // Changing the accepted spellings for switches
                                        // consistently means editing every one of those copies.
                                        // Missing one would let a spelling pass for one flag but
                                        // fail for another, or pass in one mode only.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseMonthEndTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off month-end tenors (INR only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UseMonthEndTenors repeats the switch pattern, with a description
                            // limiting it to INR. As with the BMF switch, that restriction lives
                            // only in the text. The acceptance test checks the spelling of the
                            // value and never looks at CurrencyPair, so a Yes on a EURGBP request
                            // is accepted here. Like the other switches, it sets no MaxValueCount
                            // and no IsMandatory.
                            Id="T1",
                            Name="UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the same ten spellings as the other switches.
                                        // With an in-set constraint, an empty string or a value
                                        // such as On is rejected, because neither is a listed
                                        // member. A caller who wants month-end tenors off can pass
                                        // any of No, False, N, F or 0, or simply leave the
                                        // optional parameter out.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UsePillarDates",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UsePillarDates is the fourth tenor-related switch. Its description
                            // says certain currencies only without naming them, and no constraint
                            // in this metadata narrows it by currency. The test keeps the Id T1
                            // and the same Name pattern as the other switch tests. The in-set
                            // constraint below is the only check applied to the value.
                            Id="T1",
                            Name="UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // The array initializers in this list are spaced
                                        // differently from those in the earlier switch lists, but
                                        // the values are identical and the spacing has no effect.
                                        // Any of the ten listed strings passes; anything else,
                                        // including a value with stray surrounding spaces, is not
                                        // a member of the set as written.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[] {"Yes"}, "Yes"),
                                            new ParameterValueMember<string>("No", new[] {"No"}, "No"),
                                            new ParameterValueMember<string>("True", new[] {"True"}, "True"),
                                            new ParameterValueMember<string>("False", new[] {"False"}, "False"),
                                            new ParameterValueMember<string>("Y", new[] {"Y"}, "Y"),
                                            new ParameterValueMember<string>("N", new[] {"N"}, "N"),
                                            new ParameterValueMember<string>("T", new[] {"T"}, "T"),
                                            new ParameterValueMember<string>("F", new[] {"F"}, "F"),
                                            new ParameterValueMember<string>("1", new[] {"1"}, "1"),
                                            new ParameterValueMember<string>("0", new[] {"0"}, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "Via",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Currency through which to cross-calculate"
                    },
                    new ParameterMetadata()
                    {
                        Id = "PrioritizeContributions",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // Via, just above, has no acceptance test, so any string passes as the
                            // currency through which rates are cross-calculated. The Leg1 and Leg2
                            // source and market-type parameters earlier in the list are described
                            // for that case. PrioritizeContributions, by contrast, is closed to
                            // three choices. The first two choose a form of contributed forward
                            // rate; the third defers the choice, as its description says.
                            Id="T1",
                            Name="PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Exactly three members are allowed: Points, Outrights and
                                        // FXFA. Each is passed as both name and single alias, with
                                        // the same string as its description. A value such as
                                        // Point or Outright (singular) is not in the set and fails
                                        // the test. The parameter is optional, so leaving it out
                                        // bypasses this check entirely.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                            new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                            new ParameterValueMember<string>("FXFA", new[] {"FXFA"}, "FXFA")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyMarketInterestRateCurve",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select the Interest Rate Curve for Base Currency"
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyMarketInterestRateCurve",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select the Interest Rate Curve for Term Currency"
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyShortTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // The two curve parameters above take any string, with no test. The
                            // four day-count parameters that follow split each currency's
                            // convention by tenor, using one setting for tenors of 1Y or less and
                            // another for tenors above 1Y. The boundary is inclusive on the short
                            // side: a 1Y leg falls under this short-term setting, while an 18M leg
                            // falls under the long-term one. Base here refers to the first
                            // currency of the pair, as the Output descriptions label it Iso1.
                            Id="T1",
                            Name="BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Twelve conventions are accepted. Act/360 and Act/365
                                        // appear simple and with quarterly, semiannual or annual
                                        // compounding; 30/360 appears simple and with monthly,
                                        // quarterly, semiannual or annual compounding; the list
                                        // ends with continuous compounding and DU/252. Under the
                                        // well-known simple conventions, 90 actual days give a
                                        // year fraction of 90/360 = 0.25 under Act/360 and 90/365
                                        // ≈ 0.2466 under Act/365. The strings must match exactly,
                                        // including the slash and the space before the frequency
                                        // word.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyLongTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // This is the long-term counterpart for the base currency, applying to
                            // tenors above 1Y. It has its own test, with its own Name naming the
                            // parameter, but with the same twelve-member set as the short-term
                            // one. A caller may therefore choose different conventions on either
                            // side of the 1Y boundary, for example Act/360 up to 1Y and 30/360
                            // Annually beyond it.
                            Id="T1",
                            Name="BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This list is identical to the short-term list above.
                                        // Across both graphs the same twelve conventions are
                                        // written out eight times: four day-count parameters, in
                                        // two graphs. Adding or renaming a convention means
                                        // updating all eight copies. Otherwise one currency side,
                                        // tenor range or mode would reject a value the others
                                        // accept.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyShortTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                        new ParameterAcceptanceTest
                            {
                            // The term currency's short-term convention is the second currency's
                            // setting for tenors of 1Y or less. The ParameterAcceptanceTest
                            // initializer here is indented one level less than its neighbours, a
                            // layout difference only. The test still sits inside AcceptanceTests
                            // and behaves like the others.
                            Id="T1",
                            Name="TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the same twelve accepted conventions. Because
                                        // each currency side is validated on its own, a request
                                        // can mix conventions across the pair, such as Act/365 for
                                        // the base currency and Act/360 for the term currency. The
                                        // metadata does not require the two sides to agree.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyLongTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // This is the last of the four day-count parameters, covering the term
                            // currency for tenors above 1Y. Together the four give a two-by-two
                            // grid of base or term currency against short or long tenor. Each cell
                            // has its own optional parameter and its own copy of the convention
                            // set.
                            Id="T1",
                            Name="TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the same twelve-member set again. As with every
                                        // in-set constraint in this file, validation is purely by
                                        // membership. A convention that is meaningful but spelled
                                        // differently, for example ACT/360 in capitals, is
                                        // accepted only if the constraint's comparison tolerates
                                        // case, which this metadata does not state.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseOriginalInterestRate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select if curve should use original interest rate",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // UseOriginalInterestRate is the last parameter in this graph with
                                // an acceptance test. It is a string switch with the same ten
                                // spellings as the tenor flags. The six parameters after it,
                                // FarDate, FarDays, FarTenor, NearDate, NearDays and NearTenor,
                                // carry no tests and share their Ids with six Output selectors. Of
                                // these, the two date parameters declare BbParameterDataType Date,
                                // like PricingDate, while all six keep ValueType string.
                                Id="T1",
                                Name="UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the ten switch spellings once more, completing
                                        // the fifth flag list of this graph. This list's test
                                        // block is indented one level deeper than the tenor
                                        // switches' blocks, a layout difference with no effect on
                                        // the values.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[] {"Yes"}, "Yes"),
                                            new ParameterValueMember<string>("No", new[] {"No"}, "No"),
                                            new ParameterValueMember<string>("True", new[] {"True"}, "True"),
                                            new ParameterValueMember<string>("False", new[] {"False"}, "False"),
                                            new ParameterValueMember<string>("Y", new[] {"Y"}, "Y"),
                                            new ParameterValueMember<string>("N", new[] {"N"}, "N"),
                                            new ParameterValueMember<string>("T", new[] {"T"}, "T"),
                                            new ParameterValueMember<string>("F", new[] {"F"}, "F"),
                                            new ParameterValueMember<string>("1", new[] {"1"}, "1"),
                                            new ParameterValueMember<string>("0", new[] {"0"}, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Date of second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarDays",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Days between spot and second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarTenor",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Tenor of second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Date of first leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearDays",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Days between spot and first leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearTenor",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Tenor of first leg of swap"
                    }
                }
            } :  new FunctionMetadata
            {
                Id = "BFxImpliedSwap",
                BbFunctionReturnType = BbFunctionReturnTypes.String,
                DisplayName = "BFxImpliedSwap",
                ApiRegistryId = "OFCDATA:IS_BFXIMPLIEDSWAP_ENABLED_DEC19",
                ShortDescription = "Calculates the implied FX forward forward rates.",
                LongDescription = "Calculate implied FX forward forward rates",
                FunctionListVisibilities = new Tuples.FunctionListVisibility[] { new Tuples.FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Blp) },
                Parameters = new List<IParameterMetadata>
                {
                    new ParameterMetadata()
                    {
                        // Here the second graph begins, built when IsDisabledForDynamicBFxImplied
                        // returns true. It repeats the first graph's Id, display name,
                        // ApiRegistryId, descriptions and list visibility, but sets no
                        // OptionalParameterProviderServiceName. CurrencyPair is declared exactly
                        // as in the first graph: single-valued, mandatory and string-typed. Any
                        // change to its help text has to be mirrored above to keep both modes
                        // alike.
                        Id = "CurrencyPair",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        IsMandatory = true,
                        DisplayName = "CurrencyPair",
                        ShortDescription = "A currency pair.",
                        LongDescription = "A concatenated pair of ISO currency codes, or a single currency code.\n\nFor example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \nor the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \nreciprocal: the cost of one pound in euros).\n\nA single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \nagainst the US dollar or vice versa, whichever is conventional. \nFor example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\"."
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearLegSettlement",
                        MaxValueCount = 1,
                        IsMandatory = true,
                        DisplayName = "NearLegSettlement",
                        ShortDescription = "Near leg settlement",
                        LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarLegSettlement",
                        MaxValueCount = 1,
                        IsMandatory = true,
                        DisplayName = "FarLegSettlement",
                        ShortDescription = "Far leg settlement",
                        LongDescription = "Settlement can be expressed in three different formats:\n•\tAn integer representing the number of days\n•\tA string in tenor format such as “3D”, “5M”, “2Y”, etc.\n•\tAn Excel date or a date represented in YYYYMMDD format.\n"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Output",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        IsMandatory = true,
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // The Output test here matches the first graph's Output test: one
                                // T1 test with one in-set constraint. The set of accepted outputs
                                // does not depend on which graph the static constructor chose.
                                // Only the handling of the source and market-type parameters
                                // differs between the two.
                                Id="T1",
                                Name="BFxImpliedSwap Output must be valid",
                                SourceParameterValueConstraints =new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the same 53 output selectors in the same order
                                        // and with the same descriptions as the first graph's
                                        // list. Both lists must change together. If a selector is
                                        // added to only one of them, it is accepted in one mode
                                        // and rejected in the other, depending on what
                                        // IsDisabledForDynamicBFxImplied returned when the type
                                        // was initialized.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("FxMarketBidPoints", new[]{ "FxMarketBidPoints" }, "FX Market Bid Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketAskPoints", new[]{ "FxMarketAskPoints" }, "FX Market Ask Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketMidPoints", new[]{ "FxMarketMidPoints" }, "FX Market Mid Points of the Second Leg of the swap"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[]{ "BaseCurrencyMarketBidYield" }, "Base Currency (Iso1) Market Interest Rate Bid"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[]{ "BaseCurrencyMarketAskYield" }, "Base Currency (Iso1) Market Interest Rate Ask"),
                                            new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[]{ "BaseCurrencyMarketMidYield" }, "Base Currency (Iso1) Market Interest Rate Mid"),
                                            new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[]{ "TermCurrencyMarketBidYield" }, "Term Currency (Iso1) Market Interest Rate Bid"),
                                            new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[]{ "TermCurrencyMarketAskYield" }, "Term Currency (Iso1) Market Interest Rate Ask"),
                                            new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[]{ "TermCurrencyMarketMidYield" }, "Term Currency (Iso1) Market Interest Rate Mid"),
                                            new ParameterValueMember<string>("FxImpliedBidPoints", new[]{ "FxImpliedBidPoints" }, "FX Implied Bid Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedAskPoints", new[]{ "FxImpliedAskPoints" }, "FX Implied Ask Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedMidPoints", new[]{ "FxImpliedMidPoints" }, "FX Implied Mid Points of the second Leg of the swap"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[]{ "BaseCurrencyImpliedBidYield" }, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[]{ "BaseCurrencyImpliedAskYield" }, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                            new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[]{ "BaseCurrencyImpliedMidYield" }, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[]{ "TermCurrencyImpliedBidYield" }, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[]{ "TermCurrencyImpliedAskYield" }, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                            new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[]{ "TermCurrencyImpliedMidYield" }, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                            new ParameterValueMember<string>("FxSwapBidPointsSpread", new[]{ "FxSwapBidPointsSpread" }, "Spread between the second leg of the swap's market and implied Bid points"),
                                            new ParameterValueMember<string>("FxSwapAskPointsSpread", new[]{ "FxSwapAskPointsSpread" }, "Spread between the second leg of the swap's market and implied Ask points"),
                                            new ParameterValueMember<string>("FxSwapMidPointsSpread", new[]{ "FxSwapMidPointsSpread" }, "Spread between the second leg of the swap's market and implied Mid points"),
                                            new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[]{ "FxSwapBidOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Bid outrights"),
                                            new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[]{ "FxSwapAskOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Ask outrights"),
                                            new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[]{ "FxSwapMidOutrightsSpread" }, "Spread between the second leg of the swap's market and implied Mid outrights"),
                                            new ParameterValueMember<string>("FxSpotBidSpread", new[]{ "FxSpotBidSpread" }, "Spread between the first leg of the swap's market and implied Bid rates"),
                                            new ParameterValueMember<string>("FxSpotAskSpread", new[]{ "FxSpotAskSpread" }, "Spread between the first leg of the swap's market and implied Ask rates"),
                                            new ParameterValueMember<string>("FxSpotMidSpread", new[]{ "FxSpotMidSpread" }, "Spread between the first leg of the swap's market and implied Mid rates"),
                                            new ParameterValueMember<string>("BaseCurrencyBidSpread", new[]{ "BaseCurrencyBidSpread" }, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                            new ParameterValueMember<string>("BaseCurrencyAskSpread", new[]{ "BaseCurrencyAskSpread" }, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                            new ParameterValueMember<string>("BaseCurrencyMidSpread", new[]{ "BaseCurrencyMidSpread" }, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                            new ParameterValueMember<string>("TermCurrencyBidSpread", new[]{ "TermCurrencyBidSpread" }, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                            new ParameterValueMember<string>("TermCurrencyAskSpread", new[]{ "TermCurrencyAskSpread" }, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                            new ParameterValueMember<string>("TermCurrencyMidSpread", new[]{ "TermCurrencyMidSpread" }, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                            new ParameterValueMember<string>("NearTenor", new[]{ "NearTenor" }, "Tenor of first leg of swap"),
                                            new ParameterValueMember<string>("NearDate", new[]{ "NearDate" }, "Date of first leg of swap"),
                                            new ParameterValueMember<string>("NearDays", new[]{ "NearDays" }, "Days between spot and first leg of swap"),
                                            new ParameterValueMember<string>("FarTenor", new[]{ "FarTenor" }, "Tenor of second leg of swap"),
                                            new ParameterValueMember<string>("FarDate", new[]{ "FarDate" }, "Date of second leg of swap"),
                                            new ParameterValueMember<string>("FarDays", new[]{ "FarDays" }, "Days between spot and second leg of swap"),
                                            new ParameterValueMember<string>("FxMarketNearBidOutright", new[]{ "FxMarketNearBidOutright" }, "FX Market Bid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketNearAskOutright", new[]{ "FxMarketNearAskOutright" }, "FX Market Ask Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketNearMidOutright", new[]{ "FxMarketNearMidOutright" }, "FX Market Mid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarBidOutright", new[]{ "FxMarketFarBidOutright" }, "FX Market Bid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarAskOutright", new[]{ "FxMarketFarAskOutright" }, "FX Market Ask Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxMarketFarMidOutright", new[]{ "FxMarketFarMidOutright" }, "FX Market Mid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearBidOutright", new[]{ "FxImpliedNearBidOutright" }, "FX Implied Bid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearAskOutright", new[]{ "FxImpliedNearAskOutright" }, "FX Implied Ask Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedNearMidOutright", new[]{ "FxImpliedNearMidOutright" }, "FX Implied Mid Outrights of the first leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarBidOutright", new[]{ "FxImpliedFarBidOutright" }, "FX Implied Bid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarAskOutright", new[]{ "FxImpliedFarAskOutright" }, "FX Implied Ask Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("FxImpliedFarMidOutright", new[]{ "FxImpliedFarMidOutright" }, "FX Implied Mid Outrights of the second leg of the swap"),
                                            new ParameterValueMember<string>("NearHolidayText", new[]{ "NearHolidayText" }, "Holiday text for the first leg of the swap"),
                                            new ParameterValueMember<string>("FarHolidayText", new[]{ "FarHolidayText" }, "Holiday text for the second leg of the swap")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "PricingDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Pricing date or trade date"
                    },
                    new ParameterMetadata()
                    {
                        Id = "SpotSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Pricing source for spot rates"
                    },
                    new ParameterMetadata()
                    {
                        Id = "ForwardSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Pricing source for forward rates"
                    },
                    new ParameterMetadata()
                    {
                        Id = "MarketType",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Market type",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // In this graph, SpotSource and ForwardSource above are plain optional
                            // strings with short descriptions. In the first graph, the same Ids
                            // instead name the SuggestSpotSource asynchronous values provider and
                            // declare no type or description. MarketType here gains a fixed
                            // three-value test. The first graph's MarketType points at
                            // SuggestIndiaParamsMarketType and has no acceptance test, so there a
                            // value is not checked against this set.
                            Id="T1",
                            Name="MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Only Onshore, NDF and Offshore pass. These three strings
                                        // are the whole vocabulary for market type in this mode,
                                        // and the Leg1 and Leg2 market types below use the same
                                        // three. Anything else, including a blank entry, fails T1.
                                        // Leaving the optional parameter out avoids the check.
                                        Values = new List <IParameterValueMember<string>>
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
                    new ParameterMetadata()
                    {
                        Id = "Leg1SpotSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg1 Pricing source for spot rates when rates are cross-calculated (via is specified)"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg1ForwardSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg1 Pricing source for forward rates when rates are cross-calculated"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg1MarketType",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg1 Market type when rates are cross-calculated",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // The Leg1 source parameters above and this market type apply, per
                            // their descriptions, when Via is given and rates are
                            // cross-calculated. Leg1SpotSource and Leg1ForwardSource are free
                            // strings here, while Leg1MarketType gets the same three-value test as
                            // MarketType. The metadata does not make the Leg1 parameters depend on
                            // Via being present.
                            Id="T1",
                            Name="Leg1MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the same three market types as MarketType:
                                        // Onshore, NDF and Offshore. Each leg's market type is
                                        // validated independently. A request may therefore set NDF
                                        // for Leg1 and Onshore for Leg2, and both pass.
                                        Values = new List <IParameterValueMember<string>>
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
                    new ParameterMetadata()
                    {
                        Id = "Leg2SpotSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg2 Pricing source for spot rates when rates are cross-calculated (via is specified)"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg2ForwardSource",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg2 Pricing source for forward rates when rates are cross-calculated"
                    },
                    new ParameterMetadata()
                    {
                        Id = "Leg2MarketType",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Leg2 Market type when rates are cross-calculated",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // Leg2 mirrors Leg1. There are free-string spot and forward sources,
                            // described for the cross-calculated case, and a market type limited
                            // by its own T1 test. In the first graph, all three Leg2 parameters
                            // instead rely on suggestion providers: SuggestSpotSource for both
                            // sources and SuggestIndiaParamsMarketType for the market type.
                            Id="T1",
                            Name="Leg2MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the last of the three market-type sets, and it
                                        // is identical to the other two. In this graph it is the
                                        // final parameter whose handling differs from the first
                                        // graph. From Tenors onward, the parameter list repeats
                                        // the first graph exactly.
                                        Values = new List <IParameterValueMember<string>>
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
                    new ParameterMetadata()
                    {
                        Id = "Tenors",
                        MaxValueCount = uint.MaxValue,
                        ValueType = typeof(string),
                        ShortDescription = "List of tenors to use exclusively for contributed pricing",
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseBMFTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off BMF tenors (BRL only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // From here on, each parameter matches its counterpart in the first
                            // graph. Tenors, just above, again takes an unbounded list with no
                            // test. UseBMFTenors again has the BRL note, and that note is not
                            // enforced. The test Id and Name are the same as in the first graph,
                            // so a failing value reports the same way in either mode.
                            Id="T1",
                            Name="UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the ten-spelling switch set, the sixth of the
                                        // ten copies in this file. It is identical to the first
                                        // graph's UseBMFTenors list, so the same strings are
                                        // accepted whichever graph is active.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseIMMTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off IMM contract expiration date tenors",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UseIMMTenors repeats the first graph's definition, with the same
                            // description, test and set. The two graphs differ only in how sources
                            // and market types are declared, not in tenor switches. This block
                            // changes only together with its twin in the first graph.
                            Id="T1",
                            Name="UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This list is identical to the first graph's UseIMMTenors
                                        // list. Yes, No, True, False, Y, N, T, F, 1 and 0 are
                                        // accepted, and nothing else is.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseMonthEndTenors",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off month-end tenors (INR only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UseMonthEndTenors is declared the same way as in the first graph: an
                            // INR-only note in the description, a string type and a ten-value
                            // spelling test. The currency limit is again descriptive only.
                            Id="T1",
                            Name="UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the same ten spellings. The set's membership,
                                        // not its order, is what the in-set constraint checks, so
                                        // reordering members would not change which values pass.
                                        // It would still break the member-for-member match with
                                        // the other copies.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[]{ "Yes" }, "Yes"),
                                            new ParameterValueMember<string>("No", new[]{ "No" }, "No"),
                                            new ParameterValueMember<string>("True", new[]{ "True" }, "True"),
                                            new ParameterValueMember<string>("False", new[]{ "False" }, "False"),
                                            new ParameterValueMember<string>("Y", new[]{ "Y" }, "Y"),
                                            new ParameterValueMember<string>("N", new[]{ "N" }, "N"),
                                            new ParameterValueMember<string>("T", new[]{ "T" }, "T"),
                                            new ParameterValueMember<string>("F", new[]{ "F" }, "F"),
                                            new ParameterValueMember<string>("1", new[]{ "1" }, "1"),
                                            new ParameterValueMember<string>("0", new[]{ "0" }, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UsePillarDates",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // UsePillarDates here is identical to the first graph's. The test Id
                            // is T1, the Name lists the accepted spellings, and the vague currency
                            // scope in the description is not narrowed by any constraint.
                            Id="T1",
                            Name="UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', 1', or '0'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This list uses the compact new[] {"..."} spacing, the
                                        // same as the first graph's UsePillarDates list. That
                                        // spacing differs from the neighbouring switch lists but
                                        // is equivalent in value.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[] {"Yes"}, "Yes"),
                                            new ParameterValueMember<string>("No", new[] {"No"}, "No"),
                                            new ParameterValueMember<string>("True", new[] {"True"}, "True"),
                                            new ParameterValueMember<string>("False", new[] {"False"}, "False"),
                                            new ParameterValueMember<string>("Y", new[] {"Y"}, "Y"),
                                            new ParameterValueMember<string>("N", new[] {"N"}, "N"),
                                            new ParameterValueMember<string>("T", new[] {"T"}, "T"),
                                            new ParameterValueMember<string>("F", new[] {"F"}, "F"),
                                            new ParameterValueMember<string>("1", new[] {"1"}, "1"),
                                            new ParameterValueMember<string>("0", new[] {"0"}, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "Via",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Currency through which to cross-calculate"
                    },
                    new ParameterMetadata()
                    {
                        Id = "PrioritizeContributions",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // PrioritizeContributions in this graph matches the first graph. Via,
                            // above it, again has no test, so any string passes as the cross
                            // currency. The three-way choice below is unchanged between modes.
                            Id="T1",
                            Name="PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Points, Outrights and FXFA are the only accepted values
                                        // in both graphs. A fourth strategy would need adding here
                                        // and in the first graph's list.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                            new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                            new ParameterValueMember<string>("FXFA", new[] {"FXFA"}, "FXFA")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyMarketInterestRateCurve",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select the Interest Rate Curve for Base Currency"
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyMarketInterestRateCurve",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select the Interest Rate Curve for Term Currency"
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyShortTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // The base-currency short-term day count in this graph is the same as
                            // in the first: tenors of 1Y or less, with the same twelve accepted
                            // conventions. The two curve-name parameters above it stay
                            // unconstrained free strings in both modes.
                            Id="T1",
                            Name="BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the twelve conventions, the fifth of the eight
                                        // copies in this file. They match member for member with
                                        // the first graph's base short-term list.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "BaseCurrencyLongTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // The base-currency long-term convention covers tenors above 1Y,
                            // defined exactly as in the first graph.
                            Id="T1",
                            Name="BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the same twelve-member convention set. As
                                        // elsewhere, DU/252 and Compounded Continuously must be
                                        // supplied with exactly this spelling and spacing to pass.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyShortTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                        new ParameterAcceptanceTest
                            {
                            // The term-currency short-term convention for tenors of 1Y or less is
                            // a copy of the first graph's, including the shallower indentation of
                            // the test initializer, which has no effect.
                            Id="T1",
                            Name="TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the same twelve conventions as every other
                                        // day-count list in the file. The term and base sides
                                        // accept identical vocabularies, so neither side offers a
                                        // convention the other lacks.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "TermCurrencyLongTermDayCountConvention",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                            // The term-currency long-term convention covers tenors above 1Y. It is
                            // the last of the four day-count parameters in this graph and is
                            // identical to its first-graph twin.
                            Id="T1",
                            Name="TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                            SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the twelve conventions, the eighth and final
                                        // copy in this file. Keeping all eight lists identical is
                                        // what makes a given convention valid for every currency
                                        // side, tenor range and mode alike.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Act/360", new[] {"Act/360"}, "Act/360"),
                                            new ParameterValueMember<string>("Act/365", new[] {"Act/365"}, "Act/365"),
                                            new ParameterValueMember<string>("Act/365 Quarterly", new[] {"Act/365 Quarterly"}, "Act/365 Quarterly"),
                                            new ParameterValueMember<string>("Act/365 Semiannually", new[] {"Act/365 Semiannually"}, "Act/365 Semiannually"),
                                            new ParameterValueMember<string>("Act/365 Annually", new[] {"Act/365 Annually"}, "Act/365 Annually"),
                                            new ParameterValueMember<string>("30/360 Simple", new[] {"30/360 Simple"}, "30/360 Simple"),
                                            new ParameterValueMember<string>("30/360 Monthly", new[] {"30/360 Monthly"}, "30/360 Monthly"),
                                            new ParameterValueMember<string>("30/360 Quarterly", new[] {"30/360 Quarterly"}, "30/360 Quarterly"),
                                            new ParameterValueMember<string>("30/360 Semiannually", new[] {"30/360 Semiannually"}, "30/360 Semiannually"),
                                            new ParameterValueMember<string>("30/360 Annually", new[] {"30/360 Annually"}, "30/360 Annually"),
                                            new ParameterValueMember<string>("Compounded Continuously", new[] {"Compounded Continuously"}, "Compounded Continuously"),
                                            new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "UseOriginalInterestRate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Select if curve should use original interest rate",
                        AcceptanceTests=new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // UseOriginalInterestRate closes the tested parameters of this
                                // graph, matching the first graph. After it come the same six
                                // untested near and far date, days and tenor parameters. Their Ids
                                // match six Output selectors, and the two date parameters declare
                                // BbParameterDataType Date while keeping ValueType string.
                                Id="T1",
                                Name="UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                SourceParameterValueConstraints=new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // This is the tenth and last copy of the switch spellings.
                                        // It accepts the same ten strings as every other flag, so
                                        // this switch validates the same way in both graphs.
                                        Values = new List <IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Yes", new[] {"Yes"}, "Yes"),
                                            new ParameterValueMember<string>("No", new[] {"No"}, "No"),
                                            new ParameterValueMember<string>("True", new[] {"True"}, "True"),
                                            new ParameterValueMember<string>("False", new[] {"False"}, "False"),
                                            new ParameterValueMember<string>("Y", new[] {"Y"}, "Y"),
                                            new ParameterValueMember<string>("N", new[] {"N"}, "N"),
                                            new ParameterValueMember<string>("T", new[] {"T"}, "T"),
                                            new ParameterValueMember<string>("F", new[] {"F"}, "F"),
                                            new ParameterValueMember<string>("1", new[] {"1"}, "1"),
                                            new ParameterValueMember<string>("0", new[] {"0"}, "0")
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Date of second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarDays",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Days between spot and second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "FarTenor",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Tenor of second leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearDate",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.Date,
                        ShortDescription = "Date of first leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearDays",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Days between spot and first leg of swap"
                    },
                    new ParameterMetadata()
                    {
                        Id = "NearTenor",
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                        ShortDescription = "Tenor of first leg of swap"
                    }
                }
            };
        }
    }
}
