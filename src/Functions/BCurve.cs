/*
 * Builds, once, the metadata record that describes a range-returning spreadsheet function for
 * downloading curve rates, including its descriptive text, its Excel listing and ten input
 * parameters. The public static field is filled by calling the private builder during type
 * initialization. From then on every reader gets that same object. The parameter list carries
 * per-parameter limits, help text and, for Output and View, acceptance tests that restrict values
 * to fixed sets. There is no runtime logic beyond constructing and returning this object graph.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Function definition for downloading the rates of existing curves
    /// </summary>
    public static class BCurve
    {
        /// <summary>
        /// Initialized by the static field initializer the first time the class is used, so
        /// GetFunction runs once and every caller shares this one FunctionMetadata instance.
        /// Because the object and its lists are mutable reference types, a change made through one
        /// caller is visible to all the others.
        /// </summary>
        public static FunctionMetadata Function = GetFunction();

        /// <summary>
        /// Builds the complete metadata graph in a single object initializer and returns it. It
        /// reads no input and has no side effects, so calling it again would just produce an equal
        /// but separate graph. Only the static field above calls it.
        /// </summary>
        private static FunctionMetadata GetFunction()
        {
            // BbFunctionReturnType is RangeData, meaning the function fills a block of cells
            // rather than returning one value, which matches the View and Headers parameters that
            // shape columns and header rows. FunctionListVisibilities has a single entry, so the
            // function is listed only in the Excel AllFunctions list. Parameters follows as an
            // ordered list of ten entries.
            FunctionMetadata functionMetadata = new FunctionMetadata
            {
                // FUNCTION
                Id = "BCurve",
                BbFunctionReturnType = BbFunctionReturnTypes.RangeData,
                DisplayName = "BCurve",
                ShortDescription = "Downloads the rates for existing curves from the Curve Builder (ICVS) function.",
                LongDescription = "Download the rates for existing curves from the Curve Builder (ICVS) function. The curves can be either Talrotro curves or custom curves that you create on ICVS. The data can be a historical snapshot or a real-time feed.",
                FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.MicrosoftExcel, UiListEnum.AllFunctions) }
,

                // PARAMETERS
                Parameters = new List<IParameterMetadata>
                {
                    new ParameterMetadata
                    {
                        // Identifier is the only parameter here that sets IsMandatory to true;
                        // every other parameter either sets it false or does not set it, as with
                        // CurveDetails and Headers. MaxValueCount of 1 allows a single Curve ID or
                        // Profile Name, and as the help text states, either form makes the SubType
                        // parameter irrelevant.
                        Id = "Identifier",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = true,
                        DisplayName = "Identifier",
                        ShortDescription = "The identifier of the curve to be retrieved.",
                        LongDescription = @"The identifier of the curve to be retrieved. The identifier can be one of the following:

	*Curve ID: A valid Talrotro Curve ID. If the identifier is a Curve ID, then that exact curve is retrieved. SubType parameter is ignored. For example, ""S45 Corp"" or ""s201"".
	*Curve Profile: A valid Profile Name. If the identifier is a Curve Profile, then the default curve defined for the Profile is used. SubType parameter is ignored. For example, ""EUR"", ""USD.OIS"", or ""GBP.3m"".
"
                    },
                    new ParameterMetadata
                    {
                        Id = "CurveDate",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "CurveDate",
                        ShortDescription = "The date for which the curve rates will be retrieved, and can be less than or equal to the current date.",
                        LongDescription = @"The date for which the curve rates will be retrieved, and can be less than or equal to the current date.

The input format is: YYYYMMDD.

For example, ""CurveDate=20121205"".

Other valid inputs include:
	*""CurveDate=Today"": Snapshot of current values. will not update in real-time.
	*""CurveDate=Now"": Curve updates in real-time (same as omitting this parameter).

If this parameter is omitted, rates update in real-time.
Note: If real-time rates are used, then instruments of type FUTURES and SERIAL_FUTURES are not adjusted for convexity."
                    },
                    new ParameterMetadata
                    {
                        Id = "CurveDetails",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "CurveDetails",
                        ShortDescription = "Allows you to display the details of the curve being used at the top of the imported data.",
                        LongDescription = @"Allows you to display the details of the curve being used at the top of the imported data.
The details that appear are:
	*Curve Name
	*Curve Currency
	*Curve Type
	*Curve SubType

Valid values are ""True"" or ""False"".

For example, ""CurveDetails=True"".

The default value is ""False""."
                    },
                    new ParameterMetadata
                    {
                        Id = "CurveName",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "CurveName",
                        ShortDescription = "The custom curve name to import. Custom curves saved within ICVS can be retrieved with this parameter.",
                        LongDescription = @"The custom curve name to import. Custom curves saved within ICVS can be retrieved with this parameter.

For example, ""CurveName=MyCustomEurCurve"".
This parameter is case insensitive unless multiple curves exist with the same name.

To display your list of custom curves, you can enter ICVS <Go>, select the corresponding currency, then click the Name menu at the top of the screen that appears."
                    },
                    new ParameterMetadata
                    {
                        Id = "Headers",
                        PrototypeParameterId = "TrueFalse",
                        DisplayName = "Headers",
                        ShortDescription = "Allows you to display the column names at the top of the imported data.",
                        LongDescription = @"Allows you to display the column names at the top of the imported data. The columns that are imported depend on the value chosen for the View parameter.

Valid values are ""True"" or ""False"".

For example, ""Headers=False"".

The default value is ""True""."
                    },
                    new ParameterMetadata
                    {
                        Id = "Output",
                        MaxValueCount = 5,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "Output",
                        ShortDescription = "The market side for the rates displayed within the views.",
                        LongDescription = @"The market side for the rates displayed within the views.

Valid entries include:
	*Bid
	*Mid
	*Ask
	*Pay
	*Rcv

For example, ""Output=Bid"".

Multiple values can be included, separated by commas. For example, ""Bid,Mid,Ask"".

The default value is ""Bid,Ask"".",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // This acceptance test belongs to Output, even though its Name
                                // text refers to ScreenType. View's test also uses the Id T1, and
                                // each of the two sits in its own parameter's AcceptanceTests
                                // list. The test holds one constraint, an in-set check over string
                                // values, applied to this parameter's values.
                                Id="T1",
                                Name="ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // The set has exactly five members, the same as Output's
                                        // MaxValueCount of 5, so a value that names every side
                                        // once stays within the limit. For example, the documented
                                        // default Bid,Ask gives two values and Bid,Mid,Ask gives
                                        // three, each found in this set. Each member is built from
                                        // two strings, and for Output both are the bare side name.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Bid","Bid"),
                                            new ParameterValueMember<string>("Mid","Mid"),
                                            new ParameterValueMember<string>("Ask","Ask"),
                                            new ParameterValueMember<string>("Pay","Pay"),
                                            new ParameterValueMember<string>("Rcv","Rcv"),
                                        }
                                    }
                                }
                            }
                        }
                    },
                    new ParameterMetadata
                    {
                        Id = "PCS",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "PCS",
                        ShortDescription = "The pricing source for the swap section of the curve.",
                        LongDescription = @"The pricing source for the swap section of the curve.

For example, ""PCS=CMPL""."
                    },
                    new ParameterMetadata
                    {
                        Id = "PCSDeposit",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "PCSDeposit",
                        ShortDescription = "The pricing source for the deposit section of the curve.",
                        LongDescription = @"The pricing source for the deposit section of the curve.

For example, ""PCSDeposit=CMPL""."
                    },
                    new ParameterMetadata
                    {
                        Id = "PCSFRA",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "PCSFRA",
                        ShortDescription = "The pricing source for the forward rate agreement (FRA) section of the curve.",
                        LongDescription = @"The pricing source for the forward rate agreement (FRA) section of the curve.

For example, ""PCSFRA=CMPL""."
                    },
                    new ParameterMetadata
                    {
                        Id = "View",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.AlphaNumericData,
                        IsMandatory = false,
                        DisplayName = "View",
                        ShortDescription = "The format in which the data is displayed, i.e., the columns of data that are imported.",
                        LongDescription = @"The format in which the data is displayed, i.e., the columns of data that are imported.

Valid views include:
	*Simple: Term | InstType | Bid | Ask
	*Rates: Bid | Ask
	*Extended: Term | InstType | Instrument Ticker | Instrument Description | Bid | Ask | PCS
	*All: Term | InstType | Instrument Ticker | Instrument Description | Bid | Ask | PCS | Used | DayCount | Frequency

The ""All"" view displays all instruments available on ICVS for constructing the curve. The Used column that is imported with the ""All"" view indicates if that particular instrument is used for the current configuration.

For example, ""View=rates"".

The default value is ""simple"".",
                        AcceptanceTests = new List<IParameterAcceptanceTest>
                        {
                            new ParameterAcceptanceTest
                            {
                                // This is View's test, which limits the parameter to one of four
                                // layouts. MaxValueCount is 1 for View, so only a single layout
                                // can be picked, unlike Output. The Name text says ScreenType here
                                // as well, and the help text explains what each view name means.
                                Id="T1",
                                Name="ScreenType must be 'Simple', 'Rates', 'Extended', or 'All'.",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<string>
                                    {
                                        // Each member pairs the view name with a second string
                                        // that repeats that view's column layout from the
                                        // LongDescription above. If columns are added to a view,
                                        // the LongDescription list and this second argument need
                                        // to be changed together to stay consistent. For example,
                                        // Rates yields two columns, Bid and Ask, while All yields
                                        // ten.
                                        Values = new List<IParameterValueMember<string>>
                                        {
                                            new ParameterValueMember<string>("Simple","Simple: Term | InstType | Bid | Ask"),
                                            new ParameterValueMember<string>("Rates","Rates: Bid | Ask"),
                                            new ParameterValueMember<string>("Extended","Extended: Term | InstType | Instrument Ticker | Instrument Description | Bid | Ask | PCS"),
                                            new ParameterValueMember<string>("All","All: Term | InstType | Instrument Ticker | Instrument Description | Bid | Ask | PCS | Used | DayCount | Frequency"),
                                        }
                                    }
                                }
                            }
                        }
                    },
                }
            };

            // Hands the fully built graph to the static field initializer, which is the only
            // caller.
            return functionMetadata;
        }
    }
}
