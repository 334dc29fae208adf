/*
 * Declares, as one statically initialized FunctionMetadata value, everything a host needs to
 * present and check the BCurveStrip spreadsheet function: its identity, that it returns a curve
 * object, where it is listed, and its parameters. The mandatory CurveProfile comes first in the
 * parameter list, and the optional parameters follow in case-insensitive alphabetical order of Id.
 * Some parameters spell out their value count, value type and data type directly, while others
 * only name a prototype such as TrueFalse, AlwaysRefresh or DecimalParameter and add their own
 * descriptive text. Four parameters (Data, Interpolation, MeanRev and ParallelShift) carry one
 * acceptance test each, and each test holds one constraint that checks either membership in a
 * fixed set of strings or a decimal range.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using static Talrotro.FunctionBuilder.Metadata.Enumerations.BbFunctionReturnTypes;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    ///             <summary>
    ///             
    ///             BCurveStrip
    ///            
    ///             </summary> 
    public static class BCurveStrip
    {
        /// <summary>
        /// The object initializer runs once, when the class is first used, and fills every property
        /// in one expression, so consumers read a fully built value through this static field. Id
        /// and DisplayName are both the function name as it is written in a formula. curveObject
        /// needs no type prefix because it comes from the statically imported
        /// BbFunctionReturnTypes. FunctionListVisibilities holds a single entry, which pairs the
        /// Excel add-in host with the StudioLink function-mode combo box. Showing the function in
        /// another host or list means adding another FunctionListVisibility pair to that array.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BCurveStrip",

            BbFunctionReturnType = curveObject,
            DisplayName = "BCurveStrip",
            ShortDescription = "Generates a curve object by stripping the market rates of an existing curve.",
            LongDescription = "Generate a curve object by stripping the market rates of an existing curve. The curve can be stripped directly with Talrotro market rates or by providing a set of rates as inputs. You can then use the stripped curve object in BView, BCurveInt, and BCurveFwd formulas.",
            FunctionListVisibilities = new FunctionListVisibility[] {
                new FunctionListVisibility(HostingAppEnum.BfbAddinExcel, UiListEnum.StudioLinkFunctionModeComboBox)
                    },
            Parameters = new List<Metadata.Elements.Interfaces.IParameterMetadata>
                {
                    new ParameterMetadata
                    {
                        // CurveProfile is the only parameter here that sets IsMandatory to true.
                        // Like CurveDate, CurveName, CustomID, Data and the other directly typed
                        // parameters, it takes one value (MaxValueCount 1) of type string with the
                        // FormulaCellOrAuto data type. Parameters that name a PrototypeParameterId
                        // set none of these type fields here and rely on the named prototype
                        // instead. CurveDate additionally sets a yyyyMMdd ValueFormatString, so
                        // the fifth of December 2012 is written 20121205, as its description
                        // shows.
                        Id = "CurveProfile",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = true,
                        DisplayName = "CurveProfile",
                        ShortDescription = "The identifier that represents a group of settings that are to be used when stripping a curve.",
                        LongDescription = "The identifier that represents a group of settings that are to be used when stripping a curve.\nThese settings include:\n\t* Currency\n\t* Instrument Level Settings:\n\t\t— Preferred Pricing Source\n\t\t— Day Count\n\t\t— Frequency\n\t* Interpolation Type\n\t* Default Curve Number (Used when no user data is passed to the function)\n\t* Default Curve Name (Used when no user data is passed to the function)\n\t* Convexity Adj:\n\t\t— Mean Reversion\n\t\t— Volatility\n\nThese settings can be customized using the CTK Profile Manager or overridden directly in the formula with optional parameters.\n\nFor example, \"AUD.6m\" or \"NOK.1m\".\n",
                    },
                    new ParameterMetadata
                    {
                        Id = "AlwaysRefresh",

                        PrototypeParameterId = "AlwaysRefresh",
                    },
                    new ParameterMetadata
                    {
                        Id = "ApplyConvexity",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "ApplyConvexity",
                        ShortDescription = "Indicates if a convexity adjustment should be applied to the Futures in the curve before the stripping is done.",
                        LongDescription = "Indicates if a convexity adjustment should be applied to the Futures in the curve before the stripping is done.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"ApplyConvexity=False\".\n",
                    },
                    new ParameterMetadata
                    {
                        Id = "ApplyDC",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "ApplyDC",
                        ShortDescription = "Allows you to apply dual curve stripping (OIS discounting).",
                        LongDescription = "Allows you to apply dual curve stripping (OIS discounting).\n\nValid values are \"True\" or \"False\".\n\nFor example, \"ApplyDC=False\".\n\nBy default, BCurveStrip follows your settings on the Swap Curve Defaults (SWDF DFLT) function.\n\nNote: Not all curves support dual curve stripping. For more information, see OIS <Go>.\n\nWhen a curve object ID contains the letters \"DC\", this indicates that dual curve stripping was applied.",
                    },
                    new ParameterMetadata
                    {
                        Id = "ApplyFixing",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "ApplyFixing",
                        ShortDescription = "Indicates if all instruments' pricing sources should use the PCSFixing source.",
                        LongDescription = "Indicates if all instruments' pricing sources should use the PCSFixing source.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"ApplyFixing=False\".\n",
                    },
                    new ParameterMetadata
                    {
                        Id = "ApplyShift",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "ApplyShift",
                        ShortDescription = "Indicates if the ParallelShift or individual shifts from the Data range should be applied.",
                        LongDescription = "Indicates if the ParallelShift or individual shifts from the Data range should be applied.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"ApplyShift=False\".\n\nThe default value is \"True\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "CurveDate",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "CurveDate",
                        ValueFormatString = "yyyyMMdd",
                        ShortDescription = "The curve date to be used for the calculations.",
                        LongDescription = "The curve date to be used for the calculations.\n\nThe input format is: YYYYMMDD.\n\nFor example, \"CurveDate=20121205\".\n\nIf the stripping process is done with user data (i.e., using the Data parameter), then this value is used to calculate the settlement date and the start/maturity dates for each instrument.\n\nIf no user data is provided, then the curve date will be used to retrieve a historical end of day snapshot of the relevant curve for the given profile.\n\nThe default value is the today's date",
                    },
                    new ParameterMetadata
                    {
                        Id = "CurveName",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "CurveName",
                        ShortDescription = "The custom curve name to strip.",
                        LongDescription = "The custom curve name to strip. Custom curves saved within ICVS can be retrieved with this parameter.\n\nFor example, \"CurveName=MyCustomEurCurve\".\nThis parameter is case insensitive unless multiple curves exist with the same name.\n\nTo display your list of custom curves, you can enter ICVS <Go>, select the corresponding currency, then click the Name menu at the top of the screen that appears.\nThe CurveName parameter overrides the default value stated in the Curve Profile.\n\nThis is valid only when the stripping is done using Talrotro's data (and not user provided data with the Data parameter).",
                    },
                    new ParameterMetadata
                    {
                        Id = "CustomID",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "CustomID",
                        ShortDescription = "Allows you to specify the name that will be given to the curve object once the stripping is complete.",
                        LongDescription = "Allows you to specify the name that will be given to the curve object once the stripping is complete.\n\nFor example, \"CustomID=CustomCurve\".\nIf this parameter is used, then the curve object will be named as CustomID + SequenceNumber.\n\nIf this parameter is not included in the formula, then the curve object will be named as Profile + CurveDate + SequenceNumber.",
                    },
                    new ParameterMetadata
                    {
                        Id = "Data",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "Data",
                        ShortDescription = "Allows you to input a range of values and rates to be used for creating the curve object (stripping the curve).",
                        LongDescription = "Allows you to input a range of values and rates to be used for creating the curve object (stripping the curve). The table of values that you create on your spreadsheet should have properly defined headers and values.\n\nValid entries include:\n• Term: Term of the instrument. For example, O/N (Overnight), 1 MO (1 Month), 1F (First future contract), or 6 MO X 12 MO (6 Months FRA in 6 Months Time).\n• InstType: Instrument type. This value links the instrument with the profile used. For example, CASH, DEPOSIT, FRA, FUTURE, or SWAP.\n• Instrument*: Instrument ticker.\n• InstDes*: Instrument description.\n• StartDate**: Instrument start date.\n• Maturity**: Instrument maturity.\n• Bid: Bid market rate.\n• Ask: Ask market rate.\n• Mid: Mid rate. If not provided, and both Bid and Ask are provided, then this rate is calculated as (Bid + Ask)/2.\n• Pcs: Pricing source.\n• Used: Indicated if the current row should be used or not for the stripping process.\n• Frequency: Compounding frequency. For example, Zero, Annual, Semiannual, Quarterly, Five_Yearly, Bi_Monthly, Days_7, Monthly, Days_28, Days_35, Days_49, Weekly, Ctup, Daily.\n• Daycount: Day count to use.\n• Shift: The shift to be added to each instrument (in basis points).\n\n* These values can be included in the formula for transparency, but do not affect or take part in the stripping calculations.\n\n** These values can be included in the 'Data' array, however will be ignored and recomputed in the stripping process. Both Start Date and Maturity for each instrument is calculated from the curve date and term for that instrument.\n\nIMPORTANT: The required minimum Data parameters to be included in the formula are Term, InstType, and either Bid, Mid, or Ask.",
                        AcceptanceTests = new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Every acceptance test in this file has the Id T1, one per
                                // parameter, so that Id only tells tests apart within the
                                // parameter that owns them. This test wraps a single string set
                                // constraint, and its type argument matches the string ValueType
                                // declared for Data. According to its description, the minimum
                                // Data columns are Term, InstType and one of Bid, Mid or Ask. A
                                // membership set checks values one at a time, so on its own it
                                // does not express that those particular columns appear.
                                Id = "T1",
                                Name = "ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
                                SourceParameterValueConstraints = new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // These are the column headers accepted in the Data range,
                                        // checked by membership in this set. The first string of
                                        // each pair is the literal value; the asterisks that the
                                        // long description puts after Instrument, InstDes,
                                        // StartDate and Maturity mark its footnotes, not the
                                        // headers. The second string is the picker text
                                        // shown for each value. Adding a column header the
                                        // stripping accepts means adding a member here, or the
                                        // value falls outside the set.
                                        Values = new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Term", "Term of the instrument"),
                                            new ParameterValueMember<string>("InstType", "Instrument type"),
                                            new ParameterValueMember<string>("Instrument", "Instrument ticker"),
                                            new ParameterValueMember<string>("InstDes", "Instrument description"),
                                            new ParameterValueMember<string>("StartDate", "Instrument start date"),
                                            new ParameterValueMember<string>("Maturity", "Instrument maturity"),
                                            new ParameterValueMember<string>("Bid", "Bid market rate"),
                                            new ParameterValueMember<string>("Ask", "Ask market rate"),
                                            new ParameterValueMember<string>("Mid", "Mid rate"),
                                            new ParameterValueMember<string>("Pcs", "Pricing source"),
                                            new ParameterValueMember<string>("Used", "Used"),
                                            new ParameterValueMember<string>("Frequency", "Compounding frequency"),
                                            new ParameterValueMember<string>("Daycount", "Day count to use"),
                                            new ParameterValueMember<string>("Shift", "The shift to be added to each instrument (in basis points)"),
                                        }
                                    }
                                }
                            }
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "DiscountCurve",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "DiscountCurve",
                        ShortDescription = "Allows you to indicate that a curve that should be used as a discounting curve.",
                        LongDescription = "Allows you to indicate that a curve that should be used as a discounting curve.  This can be used for dual curve stripping purposes.\n\nValid values are:\n• a CurveID (i.e., a reference to a previously stripped curve)\n• a Curve Profile\n• a Curve Number\nFor example, \"DiscountCurve=USD.3M\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "ForwardCurve",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "ForwardCurve",
                        ShortDescription = "Allows you to indicate that a curve that should be used as a discounting curve.",
                        LongDescription = "Allows you to indicate that a curve that should be used as a forward curve.  This is mainly used for cross currency stripping purposes.\n\nValid values are:\n• a CurveID (i.e., a reference to a previously stripped curve)\n• a Curve Profile\n• a Curve Number\nFor example, \"ForwardCurve=USD.3M\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Headers",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "Headers",
                        ShortDescription = "Allows you to display the column names at the top of the imported data.",
                        LongDescription = "Allows you to display the column names at the top of the imported data.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"Headers=False\".\n\nThe default value is \"True\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Interpolation",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "Interpolation",
                        ShortDescription = "The method of interpolation to be used during the stripping process.",
                        LongDescription = "The method of interpolation to be used during the stripping process.\n\nValid values include:\n• Linear_Simple\n• Smooth_Forward\n• Step_Forward\n• Linear_Continuous\n\nFor example, \"Interpolation=Linear_Simple\".\n\nIf no value is given for this parameter, then the interpolation method used is that stated in the Curve Profile.\n\nThe same interpolation method is used in the BCurveInt and BCurveFwd formulas as the method specified during curve object construction with BCurveStrip.",
                        AcceptanceTests = new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // The Interpolation test restricts the value to the four methods
                                // that its long description lists. It uses the same shape as the
                                // Data test: one test holding one string set constraint. According
                                // to the description, when the parameter is left out the method
                                // named in the curve profile is used. BCurveInt and BCurveFwd then
                                // reuse whatever method the stripped curve object was built with,
                                // so this choice carries through to those formulas.
                                Id = "T1",
                                Name = "ScreenType must be 'Linear_Simple', 'Smooth_Forward', 'Step_Forward', 'Linear_Continuous'.",
                                SourceParameterValueConstraints = new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Each member pairs the literal value with display text
                                        // that is the same string, so, for example,
                                        // Interpolation=Step_Forward is compared against the value
                                        // Step_Forward. The four names here and the four listed in
                                        // the LongDescription above are written out separately by
                                        // hand. Adding or renaming a method therefore means
                                        // changing both places so that the set and the help text
                                        // stay in step.
                                        Values = new List<Metadata.Elements.Interfaces.IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Linear_Simple", "Linear_Simple"),
                                            new ParameterValueMember<string>("Smooth_Forward", "Smooth_Forward"),
                                            new ParameterValueMember<string>("Step_Forward", "Step_Forward"),
                                            new ParameterValueMember<string>("Linear_Continuous", "Linear_Continuous"),
                                        }
                                    }
                                }
                            }
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "MeanRev",
                        MaxValueCount = 1,
                        PrototypeParameterId = "DecimalParameter",
                        IsUserEnteredValue = true,
                        IsMandatory = false,
                        DisplayName = "Mean Rev",
                        ShortDescription = "The mean reversion speed, i.e., the factor of the Hull-White model used to calculate the convexity adjustment.",
                        LongDescription = "The mean reversion speed, i.e., the factor of the Hull-White model used to calculate the convexity adjustment.\n\nThis parameter should be entered in a decimal format, for example, .03 for a 3% mean reversion speed.\n\nFor example, \"MeanRev=.03\".",
                        AcceptanceTests = new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // Unlike the plain string parameters, MeanRev names the
                                // DecimalParameter prototype and sets IsUserEnteredValue. Its
                                // single value is therefore checked by a range constraint with a
                                // decimal type argument rather than by a set of strings. The long
                                // description asks for a decimal fraction rather than a percentage
                                // number, and the bounds below are written in that same fraction
                                // form.
                                Id = "T1",
                                Name = "MeanRev must be in range: 1 through 10,000",
                                SourceParameterValueConstraints = new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInRange<decimal>
                                    {
                                        // The bounds MinValue 0 and MaxValue 1 cover a mean
                                        // reversion speed from 0% to 100% in fraction form.
                                        // Tracing the documented example, MeanRev=.03 means 3%,
                                        // and 0.03 lies between 0 and 1. Entering 3 to mean 3%
                                        // would exceed MaxValue 1 and fall outside the range.
                                        // Volatility, the other Hull-White input, has no test of
                                        // this kind: it is typed as a string with a .dd
                                        // ValueFormatString.
                                        MaxValue = 1,
                                        MinValue = 0
                                    }
                                }
                            }
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "ParallelShift",
                        PrototypeParameterId = "DecimalParameter",
                        IsUserEnteredValue = true,
                        DisplayName = "ParallelShift",
                        ShortDescription = "The shift to be added to every instrument on the curve.",
                        LongDescription = "The shift to be added to every instrument on the curve.\n\nThe value should be entered in Basis Points.\n\nFor example, \"ParallelShift=20\".",
                        AcceptanceTests = new List<Metadata.Elements.Interfaces.IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // ParallelShift shares the DecimalParameter prototype and
                                // IsUserEnteredValue with MeanRev, but unlike MeanRev it sets no
                                // MaxValueCount or IsMandatory here. Its value is in basis points,
                                // so the documented ParallelShift=20 means 0.20% and sits well
                                // inside the range. According to the ApplyShift description, this
                                // shift and the per-row shifts from the Data range are applied
                                // according to ApplyShift, whose default is True.
                                Id = "T1",
                                Name = "Points must be in range: 1 through 10,000",
                                SourceParameterValueConstraints = new List<Metadata.Elements.Interfaces.IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInRange<decimal>
                                    {
                                        // The range is MinValue 0 to MaxValue 10,000, in basis
                                        // points, which is 0% to 100%. A negative shift is below
                                        // MinValue 0, so only upward parallel shifts fall inside
                                        // the range. Per-row shifts come through the Data range's
                                        // Shift column instead.
                                        MaxValue = 10000,
                                        MinValue = 0
                                    }
                                }
                            }
                        },
                    },
                    new ParameterMetadata
                    {
                        Id = "PCS",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "PCS",
                        ShortDescription = "The pricing source for the swap section of the curve.",
                        LongDescription = "The pricing source for the swap section of the curve.\n\nFor example, \"PCS=CMPL\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "PCSDeposit",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "PCSDeposit",
                        ShortDescription = "The pricing source for the deposit section of the curve.",
                        LongDescription = "The pricing source for the deposit section of the curve.\n\nFor example, \"PCSDeposit=CMPL\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "PCSFRA",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "PCSFRA",
                        ShortDescription = "The pricing source for the forward rate agreement (FRA) section of the curve.",
                        LongDescription = "The pricing source for the forward rate agreement (FRA) section of the curve.\n\nFor example, \"PCSFRA=CMPL\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Reference.DiscountCurve",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "DiscountCurve",
                        ShortDescription = "Allows you to indicate that a curve that should be used as a discounting curve on the reference leg.",
                        LongDescription = "Allows you to indicate that a curve that should be used as a discounting curve on the reference leg. This can be used for dual curve stripping and cross currency/same currency purposes.\n\nValid values are:\n• a CurveID (i.e., a reference to a previously stripped curve)\n• a Curve Profile\n• a Curve Number\nFor example, \"Reference.DiscountCurve=USD.3M\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Reference.ForwardCurve",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        DisplayName = "ForwardCurve",
                        ShortDescription = "Allows you to indicate that a curve that should be used as a forward curve on the reference leg.",
                        LongDescription = "Allows you to indicate that a curve that should be used as a forward curve on the reference leg. This can be used for dual curve stripping and cross currency/same currency purposes.\n\nValid values are:\n• a CurveID (i.e., a reference to a previously stripped curve)\n• a Curve Profile\n• a Curve Number\nFor example, \"Reference.ForwardCurve=USD.3M\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Skip",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "Skip",
                        ShortDescription = "Applies only if a user curve is being stripped, i.e., the data parameter is being used.",
                        LongDescription = "Applies only if a user curve is being stripped, i.e., the data parameter is being used.\n\nValid values are:\n• True: Skips any invalid rows (i.e., rows that contain errors or missing information).\n• False: Does not skip any invalid rows, and fails to strip when any row contains errors or missing information.\n\nFor example, \"Skip=False\".\n\nThe default value is \"False\".",
                    },
                    new ParameterMetadata
                    {
                        Id = "Volatility",
                        MaxValueCount = 1,
                        ValueType = typeof(System.String),
                        BbParameterDataType = BbParameterDataTypeEnum.FormulaCellOrAuto,
                        IsMandatory = false,
                        ValueFormatString = ".dd",
                        ShortDescription = "The volatility rate used for the Hull-White model to calculate the convexity adjustment.",
                        LongDescription = "The volatility rate used for the Hull-White model to calculate the convexity adjustment.\n\nThis parameter should be entered in a decimal format, for example, .40 for a 40% volatility.\n\nFor example, \"Volatility=.40\".",
                    }
                }

        };
    }
}
