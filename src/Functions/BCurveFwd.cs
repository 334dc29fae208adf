/*
 * Builds, once, the metadata record that describes the BCurveFwd spreadsheet function: its
 * identity, its array return type, its help text, where it is listed, and thirteen parameter
 * definitions. The static constructor fills one FunctionMetadata object, adds each
 * ParameterMetadata to a list in a fixed order, attaches that list, and only then publishes the
 * object through the static Function field. Three parameters carry acceptance tests that limit
 * their values to fixed string sets. Four of them mostly defer to a named prototype parameter
 * instead of setting value type and count. No other state is shared and nothing here runs at call
 * time.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using System;
using System.Collections.Generic;
using System.Linq;
using Talrotro.FunctionBuilder.Metadata;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Static holder class: it has no instances, and its only output is the Function field
    /// populated by the type initializer below.
    /// </summary>
    public static class BCurveFwd
    {
        /// <summary>
        /// Holds the finished metadata. Any read of this field first runs the static constructor,
        /// so readers get the fully built object with Parameters attached.
        /// </summary>
        public static Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata Function;

        /// <summary>
        /// The runtime runs this at most once per application domain, before the first access to
        /// Function. The whole definition is built in a local and assigned at the end, so a
        /// half-filled object is never stored in the field.
        /// </summary>
        static BCurveFwd()
        {
            // Working on a local instead of on Function directly is what lets the publish step
            // happen last, after every property and the parameter list are set.
            Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata functionMetadata = new Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata();

            // Basic initialisation of function
            functionMetadata.Id = "BCurveFwd";
            // Id and DisplayName are both "BCurveFwd". Id is the key other metadata can refer to;
            // a rename here should be made in both if they are meant to stay equal.
            functionMetadata.DisplayName = "BCurveFwd";
            // Array return type matches the help text: one call can yield a single forward point,
            // a whole forward curve, or a series of recurring forwards.
            functionMetadata.BbFunctionReturnType = BbFunctionReturnTypes.Array;
            functionMetadata.ShortDescription = "Generates forward rates for a stripped curve object created using BCurveStrip.";
            functionMetadata.LongDescription = "Generate forward rates for a stripped curve object that was created with the BCurveStrip formula. You can generate a single forward point, a forward curve (curve horizon), or recurring forwards.";

            // The function appears in one list only: the Beta UI list of a single hosting
            // application. Adding another FunctionListVisibility element to this array is how it
            // would be shown elsewhere.
            functionMetadata.FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Datanauts, UiListEnum.Beta) };

            // Parameters

            // Parameter CurveID : Input 
            List<IParameterMetadata> parameters = new List<IParameterMetadata>();
            // Parameters are appended in the order shown, and a List keeps that order. CurveID
            // goes first and is the only mandatory single-value input besides Output(s). It
            // expects the identifier string produced by BCurveStrip.
            parameters.Add(new ParameterMetadata()
            {
                Id = "CurveID",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = true,
                DisplayName = "CurveID",
                ShortDescription = "The Curve Object Identifier.",
                LongDescription = "The Curve Object Identifier. This is the identifier of the curve object that is produced by the BCurveStrip formula.\n\nFor example, \"EUR.6M.Talrotro 19169\" or \"USD.3M.Talrotro 11478\"."
            });

            // Parameter Outputs : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Output(s)",
                MaxValueCount = 11,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = true,
                DisplayName = "Output(s)",
                ShortDescription = "The parameter(s) to display.",
                LongDescription = "The parameter(s) to display.\n\nValid parameter values include:\n" +
                                  "• Df.Ask\n" +
                                  "• Df.Bid\n" +
                                  "• Df.Mid\n" +
                                  "• Par.Ask\n" +
                                  "• Par.Bid\n" +
                                  "• Par.Mid\n" +
                                  "• Zc.Ask\n" +
                                  "• Zc.Bid\n" +
                                  "• Zc.Mid\n" +
                                  "• Maturity\n" +
                                  "• StartDate\n\n" +
                                  "For example, \"Df.Ask\", \"Par.Ask\", or \"Zc.Bid,Zc.Ask\".\n\n" +
                                  "This parameter can accept an array of values.",
                AcceptanceTests = new List<IParameterAcceptanceTest>
                {
                    new ParameterAcceptanceTest
                    {
                        // Single acceptance test for Output(s). Its in-set constraint below is
                        // what limits each supplied value to the eleven output names. The Name
                        // text is only a label and does not drive the check.
                        Id = "T1",
                        Name = "ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                        {
                            new ParameterValueConstraintByInSet<string>
                            {
                                // Eleven allowed members, matching MaxValueCount = 11 above, so a
                                // caller may request every output at most once in one call. For
                                // example, "Zc.Bid,Zc.Ask" supplies two values, both found in this
                                // set. A value such as "Zc.Last" would fail the test. Adding a
                                // member here without raising MaxValueCount would leave one
                                // requestable output unreachable when all are asked for together.
                                Values = new List<IParameterValueMember<String>>
                                {
                                    new ParameterValueMember<string>("Df.Ask"),
                                    new ParameterValueMember<string>("Df.Bid"),
                                    new ParameterValueMember<string>("Df.Mid"),
                                    new ParameterValueMember<string>("Par.Ask"),
                                    new ParameterValueMember<string>("Par.Bid"),
                                    new ParameterValueMember<string>("Par.Mid"),
                                    new ParameterValueMember<string>("Zc.Ask"),
                                    new ParameterValueMember<string>("Zc.Bid"),
                                    new ParameterValueMember<string>("Zc.Mid"),
                                    new ParameterValueMember<string>("Maturity"),
                                    new ParameterValueMember<string>("StartDate")
                                }
                            }
                        }
                    }
                }
            });

            // Parameter Array : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Array",
                PrototypeParameterId = "TrueFalse",
                IsMandatory = false,
                DisplayName = "Array",
                ShortDescription = "Allows you to import all values for the time series in an Excel array in a single cell.",
                LongDescription = "Allows you to import all values for the time series in an Excel array in a single cell. This means that you can use Excel formulas such as SUM(), STDEV(), and AVERAGE() without the need to download the whole series of data into multiple cells.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"Array=False\".\n\nThe default value is \"False\"."
            });

            // Parameter DayCount : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "DayCount",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "DayCount",
                ShortDescription = "The day count convention.",
                LongDescription = "The custom curve name to import. Custom curves saved within ICVS can be retrieved with this parameter.\n\nFor example, \"DayCount=D30_360_EOMC\"."
            });

            // Parameter Direction : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Direction",
                PrototypeParameterId = "Direction",
                ShortDescription = "The direction in which values are displayed.",
                LongDescription = "The direction in which values are displayed.\n\nValid values include:" +
                                   "\n\t*V: Vertical" +
                                   "\n\t*H: Horizontal" +
                                   "\n\nFor example, \"Dir=H\"." +
                                   "\n\nThe default value is \"V\"."
            });

            // Parameter Fill : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Fill",
                PrototypeParameterId = "BQRFill",
            });

            // Parameter Frequency : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Frequency",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "Frequency",
                ShortDescription = "The compounding frequency.",
                LongDescription = "The compounding frequency.\n\nValid values include:\n• Zero\n• Annual\n• Semiannual\n• Quarterly\n• Five_Yearly\n• Bi_Monthly\n• Days_7\n• Monthly\n• Days_28\n• Days_35\n• Days_49\n• Weekly\n• Ctup\n• Daily\n\nFor example, \"Frequency=Monthly\"." +
                                  "\n\nIf used in combination with InstType, then this parameter overrides the frequency of the instrument type." +
                                  "\n",
                AcceptanceTests = new List<IParameterAcceptanceTest>
                {
                    new ParameterAcceptanceTest
                    {
                        // Acceptance test for Frequency. As with Output(s), the constraint list,
                        // not the Name string, decides which values pass. The Id "T1" is repeated
                        // across parameters because each test list belongs to its own parameter.
                        Id = "T1",
                        Name = "ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                        {
                            new ParameterValueConstraintByInSet<string>
                            {
                                // Fourteen allowed compounding frequencies, the same fourteen
                                // names listed in the LongDescription above. If one list changes,
                                // the other needs the same edit, or the help text and the accepted
                                // values will disagree. Matching is against these exact strings,
                                // for example "Monthly" or "Days_28".
                                Values = new List<IParameterValueMember<String>>
                                {
                                    new ParameterValueMember<string>("Zero"),
                                    new ParameterValueMember<string>("Annual"),
                                    new ParameterValueMember<string>("Semiannual"),
                                    new ParameterValueMember<string>("Quarterly"),
                                    new ParameterValueMember<string>("Five_Yearly"),
                                    new ParameterValueMember<string>("Bi_Monthly"),
                                    new ParameterValueMember<string>("Days_7"),
                                    new ParameterValueMember<string>("Monthly"),
                                    new ParameterValueMember<string>("Days_28"),
                                    new ParameterValueMember<string>("Days_35"),
                                    new ParameterValueMember<string>("Days_49"),
                                    new ParameterValueMember<string>("Weekly"),
                                    new ParameterValueMember<string>("Ctup"),
                                    new ParameterValueMember<string>("Daily")
                                }
                            }
                        }
                    }
                }
            });

            // Parameter GroupBy : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "GroupBy",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "GroupBy",
                ShortDescription = "Indicates the first grouping level in which values should be displayed.",
                LongDescription = "Indicates the first grouping level in which values should be displayed.\n\nValid values include:\n• Term\n• OutputTerm\n• Tenor\n• OutputTenor\n• Pairs\n\nFor example, \"GroupBy=OutputTerm\"." +
                                  "\n\nThe default value is \"Term\".",
                AcceptanceTests = new List<IParameterAcceptanceTest>
                {
                    new ParameterAcceptanceTest
                    {
                        // GroupBy accepts a single value (MaxValueCount = 1) chosen from the five
                        // names below. The help text gives "Term" as the default when the
                        // parameter is omitted, which IsMandatory = false permits.
                        Id = "T1",
                        Name = "ScreenType must be 'Term', 'OutputTerm', 'Tenor', 'OutputTenor', or 'Pairs'.",
                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                        {
                            new ParameterValueConstraintByInSet<string>
                            {
                                // Five grouping levels. Term and Tenor each have an
                                // Output-prefixed variant, and Pairs is the fifth. A caller's
                                // "GroupBy=OutputTerm" passes because that exact string is a
                                // member here.
                                Values = new List<IParameterValueMember<String>>
                                {
                                    new ParameterValueMember<string>("Term"),
                                    new ParameterValueMember<string>("OutputTerm"),
                                    new ParameterValueMember<string>("Tenor"),
                                    new ParameterValueMember<string>("OutputTenor"),
                                    new ParameterValueMember<string>("Pairs")
                                }
                            }
                        }
                    }
                }
            });

            // Parameter Headers : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Headers",
                PrototypeParameterId = "TrueFalse",
                DisplayName = "Headers",
                ShortDescription = "Allows you to display the column names at the top of the imported data.",
                LongDescription = "Allows you to display the column names at the top of the imported data. The columns that are imported depend on the value chosen for the View parameter.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"Headers=False\".\n\nThe default value is \"False\"."
            });

            // Parameter InstType : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "InstType",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "InstType",
                ShortDescription = "Allows you to modify the output value(s) to be shown in the " +
                                   "Day Count and Frequency of the stated Instrument Type.",
                LongDescription = "Allows you to modify the output value(s) to be shown in the " +
                                  "Day Count and Frequency of the stated Instrument Type.\n\n" +
                                  "The Day Count and Frequency are taken from the profile with which the curve was stripped."
            });

            // Parameter Interval : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Interval",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "Interval",
                ShortDescription = "The frequency of the observations for recurring forwards.",
                LongDescription = "The frequency of the observations for recurring forwards.\n\nThis parameter accepts values in a tenor format (i.e. \"5Y\").\n\nFor example, \"Interval=3M\".\n" +
                      "\nNote: When using Interval, the frequency and day count of the tenor will be used for the calculation unless there is an explicit Daycount/Frequency parameter provided.\n" +
                      "\nThis parameter must be used in conjunction with UpTo."
            });

            // Parameter Tenor : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Tenor",
                MaxValueCount = int.MaxValue,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "Tenor",
                ShortDescription = "The maturity of the swap forward.",
                LongDescription = "The maturity of the swap forward.\n\nThis parameter accepts either a tenor format (i.e. \"5Y\"), or dates. Dates must be entered in YYYYMMDD format.\n\nFor example, \"Tenor=3M\" or \"Tenor=20201201\".\n\nIf a date is entered, then the formula assumes the date to be the end date of the forward period.\n\nIf this parameter is omitted, then the forward rate is calculated for each point on the curve.\n\nThis parameter can accept an array of values."
            });

            // Parameter Term : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "Term",
                MaxValueCount = int.MaxValue,
                ValueType = typeof(string),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "Term",
                ShortDescription = "The term length for the forward rate.",
                LongDescription = "The term length for the forward rate.\n\n" +
                                  "This parameter accepts either a Term format (i.e. \"5Y\"), " +
                                  "or dates. Dates must be entered in YYYYMMDD format.\n\n" +
                                  "For example, \"Term=3M\" or \"Term=20201201\".\n\n" +
                                  "If a date is entered, then the formula assumes the date to be the start date of the forward period.\n\n" +
                                  "If this parameter is omitted, then the forward rate is calculated for each point on the curve.\n" +
                                  "This parameter can accept an array of values."
            });

            // Parameter UpTo : Input 
            parameters.Add(new ParameterMetadata()
            {
                Id = "UpTo",
                MaxValueCount = 1,
                ValueType = typeof(String),
                BbParameterDataType = BbParameterDataTypeEnum.String,
                IsMandatory = false,
                DisplayName = "UpTo",
                ShortDescription = "The last value for which recurring forwards should be calculated.",
                LongDescription = "The last value for which recurring forwards should be calculated.\n\nThis parameter accepts values in a tenor format (i.e. \"5Y\")." +
                      "\n\nFor example, \"UpTo=\"." +
                      "\n\nThis parameter must be used in conjunction with Interval.",

            });

            // Attaching the list happens after every Add, so Parameters holds all thirteen entries
            // in insertion order: CurveID, Output(s), Array, DayCount, Direction, Fill, Frequency,
            // GroupBy, Headers, InstType, Interval, Tenor, Term, UpTo. Array, Direction, Fill and
            // Headers set no ValueType or MaxValueCount here and instead name a
            // PrototypeParameterId. Tenor and Term use int.MaxValue as their value count, so the
            // number of values they accept is not capped by this definition. Interval and UpTo are
            // both optional single values, and the help text ties them together for recurring
            // forwards.
            functionMetadata.Parameters = parameters;
            // Publishing is the final step, so a later Add or property set placed after this line
            // would still change the same shared object seen by every reader of Function.
            Function = functionMetadata;
        }
    }
}
