/*
 * Builds the metadata record for the BFxImplied spreadsheet function once, when the type is first
 * initialized. The record holds its id, OHLC return type, an Excel listing marked advanced-only,
 * and an ordered list of thirty parameters, most of them limited to fixed value sets by acceptance
 * tests. The static constructor checks one registry setting and builds one of two FunctionMetadata
 * literals, then stores the result in Function. The two literals differ only in how the spot
 * source, forward source and market type parameters get their choices, for the pair and for each
 * leg, and in whether an optional-parameter provider service is named. Everything else is written
 * out twice and has to be kept identical by hand.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Common.ApiSettings;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImplied
    {
        /// <summary>
        /// The runtime runs this static constructor at most once, before the first access to any
        /// static member of BFxImplied. The registry setting is therefore checked a single time for
        /// the life of the loaded type, and changing it later does not rebuild the metadata already
        /// stored in Function. If anything here throws, including the settings call, every later
        /// use of the type raises TypeInitializationException instead of running this code again.
        /// </summary>
        static BFxImplied()
        {
            // This local has no initializer, so the compiler's definite-assignment check forces
            // both the if branch and the else branch to assign it before the final store into
            // Function. If a future edit drops the assignment from either branch, the build fails
            // rather than publishing a null record.
            FunctionMetadata f;
            // Because the condition is negated, a false result from IsDisabledForDynamicBFxImplied
            // selects the first literal. There the source and market-type parameters name
            // asynchronous value providers, and the function names DynamicBinaryParameterProvider
            // as its optional-parameter provider. A true result selects the else literal, where
            // the source parameters get fixed descriptions and the market types get a static
            // Onshore/NDF/Offshore set. Read "not disabled" as "dynamic".
            if (!ApiRegistrySettings.IsDisabledForDynamicBFxImplied())
            {
                // This literal is used when dynamic providers are enabled.
                // OptionalParameterProviderServiceName is set from the enum member's ToString,
                // which yields the member's name, so renaming DynamicBinaryParameterProvider also
                // changes the stored string. The Id, ApiRegistryId, display name, both
                // descriptions, the return type and the single Excel AdvancedOnly visibility entry
                // are repeated word for word in the else literal. If one copy is changed without
                // the other, the function presents differently depending on the registry setting.
                f = new FunctionMetadata
                {
                    Id = "BFxImplied",
                    BbFunctionReturnType = BbFunctionReturnTypes.Ohlc,
                    DisplayName = "BFxImplied",
                    OptionalParameterProviderServiceName = DynamicParameterServicesEnum.DynamicBinaryParameterProvider.ToString(),
                    ApiRegistryId = "OFCDATA:IS_BFXIMPLIED_ENABLED_DEC19",
                    ShortDescription = "Displays the implied FX forward curve for a currency.",
                    LongDescription = "Display implied FX forward curve",
                    FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.AdvancedOnly), },
                    Parameters = new List<IParameterMetadata>
                    {
                        new ParameterMetadata
                        {
                            // CurrencyPair is the only one of the thirty parameters that sets
                            // IsMandatory, and MaxValueCount of 1U limits it to one value. The
                            // long description names the accepted forms: a concatenated pair such
                            // as EURGBP, or one code such as JPY that stands for its conventional
                            // USD pairing, USDJPY. No acceptance test is attached, so this
                            // metadata does not enforce that format. Each literal segment ends in
                            // \n, which breaks the help text into separate lines.
                            Id = "CurrencyPair",
                            MaxValueCount = 1U,
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            IsMandatory = true,
                            DisplayName = "CurrencyPair",
                            ShortDescription = "A currency pair.",
                            LongDescription =
                                "A concatenated pair of ISO currency codes, or a single currency code.\n\n" +
                                "For example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \n" +
                                "or the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \n" +
                                "reciprocal: the cost of one pound in euros).\n\n" +
                                "A single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \n" +
                                "against the US dollar or vice versa, whichever is conventional. \n" +
                                "For example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\"."
                        },
                        new ParameterMetadata
                        {
                            Id = "Output",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Available Output Fields",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This is the only test on Output, with one in-set constraint
                                    // over its values. Output allows up to uint.MaxValue values,
                                    // so a caller can request many columns in one call. Unlike
                                    // every other test in this literal, the Name here is generic
                                    // and lists no allowed values. The Values list below is
                                    // therefore the only place that records which column names are
                                    // accepted.
                                    Id = "T1",
                                    Name = "BFxImplied Output must be valid",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // There are 45 allowed Output names. First come three
                                            // row descriptors: RowId, Tenor and Days. Market
                                            // values follow in Bid/Ask/Mid triples for FX points,
                                            // FX outrights, base yield and term yield, making
                                            // twelve. Fifteen implied values follow in triples for
                                            // points, outrights, spot, base yield and term yield.
                                            // Fifteen spreads between market and implied values
                                            // close the list. Every entry repeats its name as the
                                            // first argument and as the only array element, and
                                            // adds a readable description as the third argument.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("RowId", new[] {"RowId"}, "Row Identifier"),
                                                new ParameterValueMember<string>("Tenor", new[] {"Tenor"}, "Forward Tenor Term (eg: 1M, 2M etc)"),
                                                new ParameterValueMember<string>("Days", new[] {"Days"}, "Calendar days between spot and forward date"),
                                                new ParameterValueMember<string>("FxMarketBidPoints", new[] {"FxMarketBidPoints"}, "FX Market Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskPoints", new[] {"FxMarketAskPoints"}, "FX Market Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidPoints", new[] {"FxMarketMidPoints"}, "FX Market Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketBidOutright", new[] {"FxMarketBidOutright"}, "FX Market Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskOutright", new[] {"FxMarketAskOutright"}, "FX Market Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidOutright", new[] {"FxMarketMidOutright"}, "FX Market Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[] {"BaseCurrencyMarketBidYield"}, "Base Currency (Iso1) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[] {"BaseCurrencyMarketAskYield"}, "Base Currency (Iso1) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[] {"BaseCurrencyMarketMidYield"}, "Base Currency (Iso1) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[] {"TermCurrencyMarketBidYield"}, "Term Currency (Iso2) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[] {"TermCurrencyMarketAskYield"}, "Term Currency (Iso2) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[] {"TermCurrencyMarketMidYield"}, "Term Currency (Iso2) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxImpliedBidPoints", new[] {"FxImpliedBidPoints"}, "FX Implied Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskPoints", new[] {"FxImpliedAskPoints"}, "FX Implied Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidPoints", new[] {"FxImpliedMidPoints"}, "FX Implied Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedBidOutright", new[] {"FxImpliedBidOutright"}, "FX Implied Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskOutright", new[] {"FxImpliedAskOutright"}, "FX Implied Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidOutright", new[] {"FxImpliedMidOutright"}, "FX Implied Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotBid", new[] {"FxImpliedSpotBid"}, "FX Implied Spot Bid of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotAsk", new[] {"FxImpliedSpotAsk"}, "FX Implied Spot Ask of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotMid", new[] {"FxImpliedSpotMid"}, "FX Implied Spot Mid of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[] {"BaseCurrencyImpliedBidYield"}, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[] {"BaseCurrencyImpliedAskYield"}, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[] {"BaseCurrencyImpliedMidYield"}, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[] {"TermCurrencyImpliedBidYield"}, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[] {"TermCurrencyImpliedAskYield"}, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[] {"TermCurrencyImpliedMidYield"}, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxSwapBidPointsSpread", new[] {"FxSwapBidPointsSpread"}, "Spread between FX Forward and implied Bid points"),
                                                new ParameterValueMember<string>("FxSwapAskPointsSpread", new[] {"FxSwapAskPointsSpread"}, "Spread between FX Forward and implied Ask points"),
                                                new ParameterValueMember<string>("FxSwapMidPointsSpread", new[] {"FxSwapMidPointsSpread"}, "Spread between FX Forward and implied Mid points"),
                                                new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[] {"FxSwapBidOutrightsSpread"}, "Spread between FX Forward and implied Bid outrights"),
                                                new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[] {"FxSwapAskOutrightsSpread"}, "Spread between FX Forward and implied Ask outrights"),
                                                new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[] {"FxSwapMidOutrightsSpread"}, "Spread between FX Forward and implied Mid outrights"),
                                                new ParameterValueMember<string>("FxSpotBidSpread", new[] {"FxSpotBidSpread"}, "Spread between FX Spot and implied Bid rates"),
                                                new ParameterValueMember<string>("FxSpotAskSpread", new[] {"FxSpotAskSpread"}, "Spread between FX Spot and implied Ask rates"),
                                                new ParameterValueMember<string>("FxSpotMidSpread", new[] {"FxSpotMidSpread"}, "Spread between FX Spot and implied Mid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyBidSpread", new[] {"BaseCurrencyBidSpread"}, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyAskSpread", new[] {"BaseCurrencyAskSpread"}, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                                new ParameterValueMember<string>("BaseCurrencyMidSpread", new[] {"BaseCurrencyMidSpread"}, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                                new ParameterValueMember<string>("TermCurrencyBidSpread", new[] {"TermCurrencyBidSpread"}, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                                new ParameterValueMember<string>("TermCurrencyAskSpread", new[] {"TermCurrencyAskSpread"}, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                                new ParameterValueMember<string>("TermCurrencyMidSpread", new[] {"TermCurrencyMidSpread"}, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "PricingDate",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.Date,
                            ShortDescription = "Pricing date or trade date",
                        },
                        new ParameterMetadata
                        {
                            Id = "SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DomesticOrNdfMarketType.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DomesticOrNdfMarketType.ToString(),
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2SpotSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2ForwardSource",
                            AsyncValuesServiceProviderName = SetProviderServices.XboSpotRates.ToString()
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2MarketType",
                            AsyncValuesServiceProviderName = SetProviderServices.DomesticOrNdfMarketType.ToString(),
                        },
                        new ParameterMetadata
                        {
                            Id = "Tenors",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof (string),
                            ShortDescription = "List of tenors to use exclusively for contributed pricing",
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                        },
                        new ParameterMetadata
                        {
                            Id = "UseBMFTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off BMF tenors (BRL only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This is the first of five yes/no switches built from the
                                    // same ten-string set; the others are UseIMMTenors,
                                    // UseMonthEndTenors, UsePillarDates and
                                    // UseOriginalInterestRate. The description limits this switch
                                    // to BRL, but nothing in this metadata ties it to a currency.
                                    // Any pair accepts the flag as long as its value is in the
                                    // set.
                                    Id = "T1",
                                    Name = "UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The switch accepts ten spellings: five that read as
                                            // true (Yes, True, Y, T, 1) and five that read as
                                            // false (No, False, N, F, 0). The constraint only
                                            // checks membership. None of the entries records which
                                            // spelling means on and which means off, because each
                                            // one carries just the same string three times.
                                            // Turning the value into a boolean happens wherever
                                            // the parameter is read, not here.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UseIMMTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off IMM contract expiration date tenors",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // The IMM switch test has the same shape and the same Id "T1"
                                    // as the BMF test. Every parameter's single test uses that Id,
                                    // so a failure is told apart by the parameter that owns it or
                                    // by its Name, which spells out the ten allowed values. Unlike
                                    // the BMF and month-end switches, the IMM description names no
                                    // currency limit.
                                    Id = "T1",
                                    Name = "UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These ten spellings are written out again rather
                                            // than shared with the BMF list. A change to the
                                            // accepted spellings has to be made in all five switch
                                            // sets of this literal and again in the five of the
                                            // else literal, ten lists in all.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UseMonthEndTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off month-end tenors (INR only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // The description ties the month-end switch to INR, but as
                                    // with BMF that limit exists only in the text. The test checks
                                    // set membership and nothing else, so an EURUSD request with
                                    // UseMonthEndTenors set to Yes passes this check just as an
                                    // INR request would.
                                    Id = "T1",
                                    Name = "UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Worked example: a value of "1" matches the ninth
                                            // entry and is admitted, while "2" matches none of the
                                            // ten strings and fails test T1. Month-end tenors
                                            // therefore follow exactly the same rules as the other
                                            // switches. Whether the flag has any effect for a
                                            // given currency is decided outside this metadata.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UsePillarDates",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // The pillar-date switch description says "certain currencies
                                    // only" without naming any, and no currency list appears in
                                    // this metadata. As a result every currency pair accepts the
                                    // switch, and its effect for a given pair is decided
                                    // elsewhere.
                                    Id = "T1",
                                    Name = "UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The word forms "True" and "False" and their letters
                                            // "T" and "F" appear as separate members because each
                                            // member carries a single string. A spelling only
                                            // passes if it is listed here explicitly. This list is
                                            // identical to the other four switch sets in this
                                            // literal.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "Via",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Currency through which to cross-calculate"
                        },
                        new ParameterMetadata
                        {
                            Id = "PrioritizeContributions",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // PrioritizeContributions accepts three values: prefer
                                    // forwards contributed as points, prefer outrights, or leave
                                    // the choice to FXFA. "Points" and "Outrights" also appear
                                    // later in the ForwardDisplay set, but there they choose the
                                    // display format, not which contributed rates are preferred.
                                    // The same string passed to the two parameters therefore has
                                    // two separate effects.
                                    Id = "T1",
                                    Name = "PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // "FXFA" is upper case in all three places: the value,
                                            // the array element and the description. The Name
                                            // above quotes the same three values in the same
                                            // order, so the message and the set only stay in step
                                            // if both are edited together.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                                new ParameterValueMember<string>("FXFA", new[] {"FXFA"}, "FXFA"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyMarketInterestRateCurve",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select the Interest Rate Curve for Base Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyMarketInterestRateCurve",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select the Interest Rate Curve for Term Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyShortTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // The four day-count parameters are split by currency (base or
                                    // term) and by tenor. By their descriptions, short-term covers
                                    // tenors up to and including 1Y and long-term covers tenors
                                    // beyond it. For example, a 6M tenor falls under the
                                    // short-term setting, 1Y is still short-term, and 2Y goes to
                                    // long-term. All four parameters share the same twelve-member
                                    // set.
                                    Id = "T1",
                                    Name = "BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The twelve conventions are: Act/360 and Act/365,
                                            // three compounded Act/365 forms (quarterly,
                                            // semiannual, annual), five 30/360 forms (simple,
                                            // monthly, quarterly, semiannual, annual), Compounded
                                            // Continuously, and DU/252. Each member is a whole
                                            // string with spaces and slashes, so strings such as
                                            // "Act/365Q" or "ACT/360" are not in this list.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyLongTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This is the long-term counterpart of the base short-term
                                    // parameter. Nothing links the two settings, so a caller may
                                    // pick Act/360 for short tenors and 30/360 Annually for long
                                    // ones. Neither parameter sets IsMandatory, and either can be
                                    // given without the other.
                                    Id = "T1",
                                    Name = "BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the same twelve conventions. The Name on
                                            // the test above lists them in the same order, quoted
                                            // and separated by commas, and is the text to update
                                            // alongside any change to this list.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyShortTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // The term currency is the second code of the pair; the Output
                                    // descriptions call it Iso2. For EURGBP, this setting applies
                                    // to GBP tenors up to and including 1Y, while the Base
                                    // day-count parameters apply to EUR.
                                    Id = "T1",
                                    Name = "TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // This list holds the same twelve entries for term
                                            // short tenors. Like the others, each convention is
                                            // accepted for any currency, because the constraint
                                            // has no condition on the pair and only checks the
                                            // value itself.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyLongTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This test completes a two-by-two grid of day-count settings:
                                    // base or term, crossed with short or long. Each of the four
                                    // cells carries its own copy of the test with Id "T1" and its
                                    // own Name quoting all twelve values.
                                    Id = "T1",
                                    Name = "TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // This is the last of the four identical day-count
                                            // lists in this literal. The else literal repeats all
                                            // four, so the twelve strings appear eight times in
                                            // this constructor, and a new convention has to be
                                            // added in all eight places to be accepted under both
                                            // registry settings.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseOriginalInterestRate",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select if curve should use original interest rate",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // UseOriginalInterestRate is the fifth yes/no switch and
                                    // reuses the ten-string set. The four tenor switches control
                                    // which tenors appear, but by its description this one
                                    // controls whether the curve uses the original interest rate.
                                    // It still passes validation on exactly the same rules.
                                    Id = "T1",
                                    Name = "UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The ten spellings are admitted here by the same
                                            // membership check used for the tenor switches.
                                            // Nothing in the set tells this switch apart from the
                                            // others, so any per-switch meaning lives entirely
                                            // with the code that reads the value.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "Imply",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Rates to imply",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // Imply accepts four values that name which quantity is
                                    // derived from the others: the FX swap, the FX spot, or the
                                    // yield of the first or second currency. By name, they match
                                    // Output groups: FxImplied points and outrights,
                                    // FxImpliedSpot, BaseCurrencyImplied yields and
                                    // TermCurrencyImplied yields.
                                    Id = "T1",
                                    Name = "Imply must be 'FX Swap', 'FX Spot', 'Iso1 Yield', 'Iso2 Yield'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The members contain spaces, as in "FX Swap" and
                                            // "Iso1 Yield", so callers must pass them with the
                                            // space intact. "Iso1" and "Iso2" here mean the same
                                            // as Base and Term in the Output names and the
                                            // day-count parameter ids, as the Output descriptions
                                            // show.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("FX Swap", new[] {"FX Swap"}, "FX Swap"),
                                                new ParameterValueMember<string>("FX Spot", new[] {"FX Spot"}, "FX Spot"),
                                                new ParameterValueMember<string>("Iso1 Yield", new[] {"Iso1 Yield"}, "Iso1 Yield"),
                                                new ParameterValueMember<string>("Iso2 Yield", new[] {"Iso2 Yield"}, "Iso2 Yield")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TradeView",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "View to be displayed",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // TradeView accepts nine views. Three are quote layouts:
                                    // Bid/Ask on Each Rate, Bid/Ask Split and Mid. Four are borrow
                                    // or lend choices on the base or term currency. Two are
                                    // forward directions, Sell Forward and Buy Forward. The Name
                                    // spells out all nine, joining the last two with "or", and has
                                    // to be edited together with the list.
                                    Id = "T1",
                                    Name = "TradeView must be 'Bid/Ask on Each Rate', 'Bid/Ask Split', 'Mid', 'Borrow Base Currency', 'Borrow Term Currency', 'Lend Base Currency', 'Lend Term Currency', 'Sell Forward', or 'Buy Forward'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // "Bid/Ask on Each Rate" and "Bid/Ask Split" share the
                                            // prefix "Bid/Ask " and differ only after it, so each
                                            // must be passed in full. For example, "Mid" matches
                                            // the third entry exactly, while "Bid/Ask" alone
                                            // matches none of the nine.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Bid/Ask on Each Rate", new[] {"Bid/Ask on Each Rate"}, "Bid/Ask on Each Rate"),
                                                new ParameterValueMember<string>("Bid/Ask Split", new[] {"Bid/Ask Split"}, "Bid/Ask Split"),
                                                new ParameterValueMember<string>("Mid", new[] {"Mid"}, "Mid"),
                                                new ParameterValueMember<string>("Borrow Base Currency", new[] {"Borrow Base Currency"}, "Borrow Base Currency"),
                                                new ParameterValueMember<string>("Borrow Term Currency", new[] {"Borrow Term Currency"}, "Borrow Term Currency"),
                                                new ParameterValueMember<string>("Lend Base Currency", new[] {"Lend Base Currency"}, "Lend Base Currency"),
                                                new ParameterValueMember<string>("Lend Term Currency", new[] {"Lend Term Currency"}, "Lend Term Currency"),
                                                new ParameterValueMember<string>("Sell Forward", new[] {"Sell Forward"}, "Sell Forward"),
                                                new ParameterValueMember<string>("Buy Forward", new[] {"Buy Forward"}, "Buy Forward")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardDisplay",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Display forwards as Points or Outrights",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // ForwardDisplay chooses whether forwards appear as points or
                                    // as outrights. It matches the Output column pairs such as
                                    // FxMarketMidPoints and FxMarketMidOutright, where each
                                    // display choice names one column of the pair.
                                    Id = "T1",
                                    Name = "ForwardDisplay must be 'Points', or 'Outrights'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // With two members, this is one of the smallest sets
                                            // in the literal. A caller who passes "Outright",
                                            // singular as in the Output column names, gives a
                                            // value that is not a member, because the list holds
                                            // only the plural "Outrights".
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Fields",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof (string),
                            ShortDescription = "Requested fields",
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                        },
                    }
                };
            }
            else
            {
                // This literal is used when the registry setting reports dynamic BFxImplied as
                // disabled, and it sets no OptionalParameterProviderServiceName. Where the first
                // literal attached async value providers, this one gives each source parameter a
                // string value type, the SingleString data type and a description. Each market
                // type parameter gets a fixed three-value test instead. All other properties, and
                // all thirty parameters in the same order, match the first literal.
                f = new FunctionMetadata
                {
                    Id = "BFxImplied",
                    BbFunctionReturnType = BbFunctionReturnTypes.Ohlc,
                    DisplayName = "BFxImplied",
                    ApiRegistryId = "OFCDATA:IS_BFXIMPLIED_ENABLED_DEC19",
                    ShortDescription = "Displays the implied FX forward curve for a currency.",
                    LongDescription = "Display implied FX forward curve",
                    FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.AdvancedOnly), },
                    Parameters = new List<IParameterMetadata>
                    {
                        new ParameterMetadata
                        {
                            // This is the same CurrencyPair definition as in the first literal,
                            // description text included, and it is again the only mandatory,
                            // single-value parameter. The description's rule that "AUD" means
                            // AUDUSD but "JPY" means USDJPY follows market convention, which is
                            // not encoded anywhere in this metadata.
                            Id = "CurrencyPair",
                            MaxValueCount = 1U,
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            IsMandatory = true,
                            DisplayName = "CurrencyPair",
                            ShortDescription = "A currency pair.",
                            LongDescription =
                                "A concatenated pair of ISO currency codes, or a single currency code.\n\n" +
                                "For example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \n" +
                                "or the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \n" +
                                "reciprocal: the cost of one pound in euros).\n\n" +
                                "A single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \n" +
                                "against the US dollar or vice versa, whichever is conventional. \n" +
                                "For example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\"."
                        },
                        new ParameterMetadata
                        {
                            Id = "Output",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof(string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Available Output Fields",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This is the same Output test as in the first literal,
                                    // generic Name included. The 45 members below have to match
                                    // the first literal's list entry for entry; otherwise the
                                    // columns a caller can request would depend on the registry
                                    // setting.
                                    Id = "T1",
                                    Name = "BFxImplied Output must be valid",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // By their descriptions, the spread columns compare
                                            // market values with implied ones. For example,
                                            // FxSwapMidPointsSpread relates FxMarketMidPoints to
                                            // FxImpliedMidPoints, and BaseCurrencyMidSpread
                                            // relates BaseCurrencyMarketMidYield to
                                            // BaseCurrencyImpliedMidYield. Days is described as
                                            // calendar days between the spot and forward dates.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("RowId", new[] {"RowId"}, "Row Identifier"),
                                                new ParameterValueMember<string>("Tenor", new[] {"Tenor"}, "Forward Tenor Term (eg: 1M, 2M etc)"),
                                                new ParameterValueMember<string>("Days", new[] {"Days"}, "Calendar days between spot and forward date"),
                                                new ParameterValueMember<string>("FxMarketBidPoints", new[] {"FxMarketBidPoints"}, "FX Market Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskPoints", new[] {"FxMarketAskPoints"}, "FX Market Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidPoints", new[] {"FxMarketMidPoints"}, "FX Market Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxMarketBidOutright", new[] {"FxMarketBidOutright"}, "FX Market Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketAskOutright", new[] {"FxMarketAskOutright"}, "FX Market Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxMarketMidOutright", new[] {"FxMarketMidOutright"}, "FX Market Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketBidYield", new[] {"BaseCurrencyMarketBidYield"}, "Base Currency (Iso1) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketAskYield", new[] {"BaseCurrencyMarketAskYield"}, "Base Currency (Iso1) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyMarketMidYield", new[] {"BaseCurrencyMarketMidYield"}, "Base Currency (Iso1) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketBidYield", new[] {"TermCurrencyMarketBidYield"}, "Term Currency (Iso2) Market Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyMarketAskYield", new[] {"TermCurrencyMarketAskYield"}, "Term Currency (Iso2) Market Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyMarketMidYield", new[] {"TermCurrencyMarketMidYield"}, "Term Currency (Iso2) Market Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxImpliedBidPoints", new[] {"FxImpliedBidPoints"}, "FX Implied Bid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskPoints", new[] {"FxImpliedAskPoints"}, "FX Implied Ask Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidPoints", new[] {"FxImpliedMidPoints"}, "FX Implied Mid Points of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedBidOutright", new[] {"FxImpliedBidOutright"}, "FX Implied Bid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedAskOutright", new[] {"FxImpliedAskOutright"}, "FX Implied Ask Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedMidOutright", new[] {"FxImpliedMidOutright"}, "FX Implied Mid Outrights of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotBid", new[] {"FxImpliedSpotBid"}, "FX Implied Spot Bid of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotAsk", new[] {"FxImpliedSpotAsk"}, "FX Implied Spot Ask of the Forward"),
                                                new ParameterValueMember<string>("FxImpliedSpotMid", new[] {"FxImpliedSpotMid"}, "FX Implied Spot Mid of the Forward"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedBidYield", new[] {"BaseCurrencyImpliedBidYield"}, "Base Currency (Iso1) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedAskYield", new[] {"BaseCurrencyImpliedAskYield"}, "Base Currency (Iso1) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("BaseCurrencyImpliedMidYield", new[] {"BaseCurrencyImpliedMidYield"}, "Base Currency (Iso1) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedBidYield", new[] {"TermCurrencyImpliedBidYield"}, "Term Currency (Iso2) Implied Interest Rate Bid"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedAskYield", new[] {"TermCurrencyImpliedAskYield"}, "Term Currency (Iso2) Implied Interest Rate Ask"),
                                                new ParameterValueMember<string>("TermCurrencyImpliedMidYield", new[] {"TermCurrencyImpliedMidYield"}, "Term Currency (Iso2) Implied Interest Rate Mid"),
                                                new ParameterValueMember<string>("FxSwapBidPointsSpread", new[] {"FxSwapBidPointsSpread"}, "Spread between FX Forward and implied Bid points"),
                                                new ParameterValueMember<string>("FxSwapAskPointsSpread", new[] {"FxSwapAskPointsSpread"}, "Spread between FX Forward and implied Ask points"),
                                                new ParameterValueMember<string>("FxSwapMidPointsSpread", new[] {"FxSwapMidPointsSpread"}, "Spread between FX Forward and implied Mid points"),
                                                new ParameterValueMember<string>("FxSwapBidOutrightsSpread", new[] {"FxSwapBidOutrightsSpread"}, "Spread between FX Forward and implied Bid outrights"),
                                                new ParameterValueMember<string>("FxSwapAskOutrightsSpread", new[] {"FxSwapAskOutrightsSpread"}, "Spread between FX Forward and implied Ask outrights"),
                                                new ParameterValueMember<string>("FxSwapMidOutrightsSpread", new[] {"FxSwapMidOutrightsSpread"}, "Spread between FX Forward and implied Mid outrights"),
                                                new ParameterValueMember<string>("FxSpotBidSpread", new[] {"FxSpotBidSpread"}, "Spread between FX Spot and implied Bid rates"),
                                                new ParameterValueMember<string>("FxSpotAskSpread", new[] {"FxSpotAskSpread"}, "Spread between FX Spot and implied Ask rates"),
                                                new ParameterValueMember<string>("FxSpotMidSpread", new[] {"FxSpotMidSpread"}, "Spread between FX Spot and implied Mid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyBidSpread", new[] {"BaseCurrencyBidSpread"}, "Spread between Base Currency (Iso1) market and implied Bid rates"),
                                                new ParameterValueMember<string>("BaseCurrencyAskSpread", new[] {"BaseCurrencyAskSpread"}, "Spread between Base Currency (Iso1) market and implied Ask rates"),
                                                new ParameterValueMember<string>("BaseCurrencyMidSpread", new[] {"BaseCurrencyMidSpread"}, "Spread between Base Currency (Iso1) market and implied Mid rates"),
                                                new ParameterValueMember<string>("TermCurrencyBidSpread", new[] {"TermCurrencyBidSpread"}, "Spread between Term Currency (Iso2) market and implied Bid rates"),
                                                new ParameterValueMember<string>("TermCurrencyAskSpread", new[] {"TermCurrencyAskSpread"}, "Spread between Term Currency (Iso2) market and implied Ask rates"),
                                                new ParameterValueMember<string>("TermCurrencyMidSpread", new[] {"TermCurrencyMidSpread"}, "Spread between Term Currency (Iso2) market and implied Mid rates"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "PricingDate",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.Date,
                            ShortDescription = "Pricing date or trade date",
                        },
                        new ParameterMetadata
                        {
                            Id = "SpotSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Pricing source for spot rates",
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Pricing source for forward rates",
                        },
                        new ParameterMetadata
                        {
                            Id = "MarketType",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Market type",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This MarketType test exists only in this branch. The first
                                    // literal instead names DomesticOrNdfMarketType as an async
                                    // value provider and attaches no test. Here the three values
                                    // are fixed in metadata, so the set of choices cannot change
                                    // without editing this list.
                                    Id = "T1",
                                    Name = "MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The allowed market types are Onshore, NDF and
                                            // Offshore, each passed with the same string as value,
                                            // array element and description. For example, "NDF" is
                                            // admitted, while "Ndf" is not one of the listed
                                            // strings.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] {"Onshore"}, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] {"NDF"}, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] {"Offshore"}, "Offshore"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1SpotSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg1 Pricing source for spot rates when rates are cross-calculated (via is specified)",
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1ForwardSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg1 Pricing source for forward rates when rates are cross-calculated",
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg1MarketType",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg1 Market type when rates are cross-calculated",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This copies the MarketType test for the first leg. By its
                                    // description, the leg parameters apply when rates are
                                    // cross-calculated, which the Via parameter requests by naming
                                    // the currency to go through. Without Via, the descriptions
                                    // give the Leg1 settings no stated role.
                                    Id = "T1",
                                    Name = "Leg1MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // This is the same three-value set as for MarketType
                                            // and Leg2MarketType. The three lists are separate
                                            // copies, so one leg can only be given different
                                            // allowed values by editing that leg's own list.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] {"Onshore"}, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] {"NDF"}, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] {"Offshore"}, "Offshore"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2SpotSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg2 Pricing source for spot rates when rates are cross-calculated (via is specified)",
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2ForwardSource",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg2 Pricing source for forward rates when rates are cross-calculated",
                        },
                        new ParameterMetadata
                        {
                            Id = "Leg2MarketType",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Leg2 Market type when rates are cross-calculated",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This is the second-leg counterpart. When Via names a
                                    // currency, for example USD for a EURJPY request, the
                                    // descriptions describe two legs through that currency, and
                                    // each leg has its own spot source, forward source and market
                                    // type settings.
                                    Id = "T1",
                                    Name = "Leg2MarketType must be 'Onshore', 'NDF', or 'Offshore'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // This is the third copy of the Onshore/NDF/Offshore
                                            // set in this literal. Nothing here checks that the
                                            // leg market types agree with MarketType or with each
                                            // other, so mixed choices such as Onshore for one leg
                                            // and NDF for the other are all admitted.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Onshore", new[] {"Onshore"}, "Onshore"),
                                                new ParameterValueMember<string>("NDF", new[] {"NDF"}, "NDF"),
                                                new ParameterValueMember<string>("Offshore", new[] {"Offshore"}, "Offshore"),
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
                            ValueType = typeof (string),
                            ShortDescription = "List of tenors to use exclusively for contributed pricing",
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                        },
                        new ParameterMetadata
                        {
                            Id = "UseBMFTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off BMF tenors (BRL only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This BMF switch test is identical to its counterpart in the
                                    // first literal, with the same Id, Name and ten spellings. The
                                    // registry setting changes only the source and market-type
                                    // parameters, not which switch values are accepted.
                                    Id = "T1",
                                    Name = "UseBMFTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Worked example for this branch: "T" is the seventh
                                            // member and is admitted. "TRUE" is not among the
                                            // listed strings, which spell it "True", and "y"
                                            // differs in case from the listed "Y".
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UseIMMTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off IMM contract expiration date tenors",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This IMM switch test repeats the first literal's test
                                    // exactly. Like every switch here, it does not depend on
                                    // CurrencyPair, so a request for any pair may carry it.
                                    Id = "T1",
                                    Name = "UseIMMTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These IMM switch values are the same ten strings, in
                                            // the same order, as every other switch list. Keeping
                                            // the order the same makes side-by-side comparison
                                            // between the two literals straightforward when one of
                                            // them is edited.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UseMonthEndTenors",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off month-end tenors (INR only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This month-end switch test is tied to INR only by its
                                    // description, as in the first literal. The two copies have to
                                    // stay equal, or the accepted values would change with the
                                    // registry setting.
                                    Id = "T1",
                                    Name = "UseMonthEndTenors must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // The month-end spellings are listed again for this
                                            // branch. "0" and "1" are strings here, not numbers,
                                            // so they are compared as the text "0" and "1" like
                                            // every other member, in keeping with the parameter's
                                            // string value type.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "UsePillarDates",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Turn on/off pillar dates (certain currencies only)",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This pillar-date switch test matches the first literal. As
                                    // there, no currency list limits it, despite the "certain
                                    // currencies only" in its description.
                                    Id = "T1",
                                    Name = "UsePillarDates must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the pillar-date switch values for this
                                            // branch, the same ten entries. The paired test Name
                                            // quotes them in this exact order, so additions belong
                                            // both here and in that message.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "Via",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Currency through which to cross-calculate"
                        },
                        new ParameterMetadata
                        {
                            Id = "PrioritizeContributions",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Prefer forward rates contributed in the form of points or outrights or to let FXFA decide",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This PrioritizeContributions test is the same as in the
                                    // first literal, with three allowed values. Because the
                                    // registry setting only swaps the source and market-type
                                    // definitions, a caller's priority choice is validated the
                                    // same way in either mode.
                                    Id = "T1",
                                    Name = "PrioritizeContributions must be 'Points', 'Outrights', or 'FXFA'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // Example: "Points" matches the first member and
                                            // passes. "Point", singular, matches none. "fxfa"
                                            // differs in case from the listed "FXFA".
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                                new ParameterValueMember<string>("FXFA", new[] {"FXFA"}, "FXFA"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyMarketInterestRateCurve",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select the Interest Rate Curve for Base Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyMarketInterestRateCurve",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select the Interest Rate Curve for Term Currency"
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyShortTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This base short-term day-count test for the else literal is
                                    // a copy of the first literal's. Its Name again lists all
                                    // twelve conventions, and the Values below have to agree with
                                    // it.
                                    Id = "T1",
                                    Name = "BaseCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the twelve base short-term conventions for
                                            // this branch. Among them, "Compounded Continuously"
                                            // is the only one with neither a day-count basis nor a
                                            // compounding period in its text.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "BaseCurrencyLongTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Base Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This base long-term day-count test mirrors the first
                                    // literal. By its description it applies to base-currency
                                    // tenors longer than 1Y, so for an EURGBP request with an 18M
                                    // tenor, this setting rather than the short-term one covers
                                    // EUR.
                                    Id = "T1",
                                    Name = "BaseCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the base long-term conventions, the same
                                            // twelve. "30/360 Simple" sits alongside four
                                            // compounded 30/360 forms, while plain "Act/360" and
                                            // "Act/365" have no "Simple" suffix.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyShortTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors <= 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This term short-term day-count test matches the first
                                    // literal's. In a request for "JPY", which the CurrencyPair
                                    // description expands to USDJPY, the term currency is JPY, so
                                    // this setting covers JPY tenors up to 1Y.
                                    Id = "T1",
                                    Name = "TermCurrencyShortTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // This is the same twelve-entry term short-term list.
                                            // Omitting a member here but not in the first literal
                                            // would make that convention pass only when dynamic
                                            // providers are enabled.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TermCurrencyLongTermDayCountConvention",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select Term Currency's Day Count Convention for tenors > 1Y",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This term long-term day-count test is the last cell of this
                                    // branch's four-way grid. It is identical to its counterpart
                                    // in the first literal, including the Id "T1" shared by every
                                    // test in the constructor.
                                    Id = "T1",
                                    Name = "TermCurrencyLongTermDayCountConvention must be 'Act/360', 'Act/365', 'Act/365 Quarterly', 'Act/365 Semiannually', 'Act/365 Annually', '30/360 Simple', '30/360 Monthly', '30/360 Quarterly', '30/360 Semiannually', '30/360 Annually', 'Compounded Continuously', 'DU/252'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the term long-term conventions, the eighth
                                            // and final copy of the twelve strings. DU/252 is the
                                            // last member and, like the rest, is admitted without
                                            // regard to the currency pair.
                                            Values = new List<IParameterValueMember<string>>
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
                                                new ParameterValueMember<string>("DU/252", new[] {"DU/252"}, "DU/252"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "UseOriginalInterestRate",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Select if curve should use original interest rate",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This UseOriginalInterestRate test for this branch has the
                                    // same ten-string set and Name as in the first literal. It is
                                    // the last yes/no switch in the parameter order, coming after
                                    // the day-count settings rather than with the tenor switches.
                                    Id = "T1",
                                    Name = "UseOriginalInterestRate must be 'Yes', 'No', 'True', 'False', 'Y', 'N', 'T', 'F', '1', or '0'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the original-rate switch spellings. For
                                            // example, "No", "False", "N", "F" and "0" all pass
                                            // this test; what they mean is decided by whatever
                                            // reads the value, not by this constraint.
                                            Values = new List<IParameterValueMember<string>>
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
                        new ParameterMetadata
                        {
                            Id = "Imply",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Rates to imply",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This Imply test is the same as in the first literal, with
                                    // four values. Whichever quantity is chosen, all 45 Output
                                    // names stay requestable, because the Output set does not
                                    // depend on this parameter's value.
                                    Id = "T1",
                                    Name = "Imply must be 'FX Swap', 'FX Spot', 'Iso1 Yield', 'Iso2 Yield'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the Imply members for this branch. "Iso1
                                            // Yield" and "Iso2 Yield" differ by a single digit,
                                            // and each must keep its space before "Yield" to
                                            // match.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("FX Swap", new[] {"FX Swap"}, "FX Swap"),
                                                new ParameterValueMember<string>("FX Spot", new[] {"FX Spot"}, "FX Spot"),
                                                new ParameterValueMember<string>("Iso1 Yield", new[] {"Iso1 Yield"}, "Iso1 Yield"),
                                                new ParameterValueMember<string>("Iso2 Yield", new[] {"Iso2 Yield"}, "Iso2 Yield")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "TradeView",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "View to be displayed",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This TradeView test repeats the first literal's nine views
                                    // and its Name word for word. The borrow and lend choices
                                    // refer to the base and term currencies, whose yields also
                                    // appear in the Output columns.
                                    Id = "T1",
                                    Name = "TradeView must be 'Bid/Ask on Each Rate', 'Bid/Ask Split', 'Mid', 'Borrow Base Currency', 'Borrow Term Currency', 'Lend Base Currency', 'Lend Term Currency', 'Sell Forward', or 'Buy Forward'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the nine TradeView members for this
                                            // branch. Example: "Buy Forward" matches the last
                                            // entry, while "Buy" alone or "Forward Buy" matches
                                            // none. Members are whole phrases, not combinable
                                            // words.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Bid/Ask on Each Rate", new[] {"Bid/Ask on Each Rate"}, "Bid/Ask on Each Rate"),
                                                new ParameterValueMember<string>("Bid/Ask Split", new[] {"Bid/Ask Split"}, "Bid/Ask Split"),
                                                new ParameterValueMember<string>("Mid", new[] {"Mid"}, "Mid"),
                                                new ParameterValueMember<string>("Borrow Base Currency", new[] {"Borrow Base Currency"}, "Borrow Base Currency"),
                                                new ParameterValueMember<string>("Borrow Term Currency", new[] {"Borrow Term Currency"}, "Borrow Term Currency"),
                                                new ParameterValueMember<string>("Lend Base Currency", new[] {"Lend Base Currency"}, "Lend Base Currency"),
                                                new ParameterValueMember<string>("Lend Term Currency", new[] {"Lend Term Currency"}, "Lend Term Currency"),
                                                new ParameterValueMember<string>("Sell Forward", new[] {"Sell Forward"}, "Sell Forward"),
                                                new ParameterValueMember<string>("Buy Forward", new[] {"Buy Forward"}, "Buy Forward")
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "ForwardDisplay",
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                            ShortDescription = "Display forwards as Points or Outrights",
                            AcceptanceTests = new List<IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This ForwardDisplay test matches the first literal. It is
                                    // the last constrained parameter in the list; only Fields
                                    // follows, and Fields carries no acceptance test, so its
                                    // values are free strings up to uint.MaxValue in count.
                                    Id = "T1",
                                    Name = "ForwardDisplay must be 'Points', or 'Outrights'",
                                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // These are the two ForwardDisplay members for this
                                            // branch, in the same order as in the first literal.
                                            // The Name above quotes them with a comma before "or",
                                            // and that text is separate from this list.
                                            Values = new List<IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Points", new[] {"Points"}, "Points"),
                                                new ParameterValueMember<string>("Outrights", new[] {"Outrights"}, "Outrights"),
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new ParameterMetadata
                        {
                            Id = "Fields",
                            MaxValueCount = uint.MaxValue,
                            ValueType = typeof (string),
                            ShortDescription = "Requested fields",
                            BbParameterDataType = BbParameterDataTypeEnum.SingleString,
                        },
                    }
                };
            }
            // Whichever literal was built is stored in Function here, the only assignment in the
            // constructor. Because this runs inside the static constructor, the runtime finishes
            // it before other code outside the constructor reads Function, so those readers never
            // see the field unassigned.
            Function = f;
        }
    }
}
