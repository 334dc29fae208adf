/*
 * Describes one spreadsheet function, BCurveInt, as a single metadata object graph, and computes
 * nothing itself. The graph gives the function its identity, help text, return type and its
 * listing on the XL tab, then sets out its parameters in declaration order. Most parameters state
 * their value type, data type, value count and whether they are required. Array, Direction, Fill
 * and Headers instead name a prototype by PrototypeParameterId and add or override only help text
 * and flags. Two parameters, Output(s) and Frequency, carry acceptance tests that limit their
 * values to a fixed set of strings.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// The class is static, so it can't be instantiated and holds no per-call state. Callers reach
	/// the metadata only through BCurveInt.Function, and the object graph is built when the type is
	/// first initialized. Nothing here checks the metadata when it is built. Validation depends on
	/// whatever code later reads the Parameters list and its AcceptanceTests.
	/// </summary>
	public static class BCurveInt
	{
		/// <summary>
		/// This is a public static field that is not readonly. Every caller therefore shares one
		/// mutable instance, and any code can replace it or change its lists after the type is
		/// initialized. It is built once, in the static initializer of BCurveInt. Several
		/// parameters (Array, Direction, Fill, Headers) set only PrototypeParameterId and inherit
		/// the rest of their definition from the prototype with that Id. IntPoint(s), DayCount,
		/// Frequency and InstType each allow up to int.MaxValue values so that they can be passed as
		/// arrays.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata
		{
			Id = "BCurveInt",
			BbFunctionReturnType = BbFunctionReturnTypes.WithBbArrayHeadersAutofit,
			DisplayName = "BCurveInt",
			ShortDescription = "Interpolates points or an array of points using the stripped curve object created from BCurveStrip.",
			LongDescription = "Interpolate points or an array of points within the stripped curve object you create with the BCurveStrip formula. You can then use the interpolated points to perform such calculations as discounting bond cashflows or standardizing day counts and frequencies for multiple currencies.",
			FunctionListVisibilities = new FunctionListVisibility[1] { new FunctionListVisibility(HostingAppEnum.XL, UiListEnum.Tab) },
			Parameters = new List<IParameterMetadata>
			{
				new ParameterMetadata
				{
					// MaxValueCount is written as an unsigned literal here. The later parameters
					// assign int.MaxValue to the same property, which compiles only because a
					// non-negative int constant (2147483647) converts implicitly to uint. A
					// negative constant would fail to compile. CurveID takes exactly one string
					// and is mandatory. Its value is the identifier of an existing curve object,
					// such as the sample in the help text, and is not a value chosen from a set.
					Id = "CurveID",
					MaxValueCount = 1u,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					IsMandatory = true,
					DisplayName = "CurveID",
					ShortDescription = "The Curve Object Identifier.",
					LongDescription = "The Curve Object Identifier. This is the identifier of the curve object that is produced by the BCurveStrip formula.\n\nFor example, \"EUR.6M.Talrotro 19169\" or \"USD.3M.Talrotro 11478\"."
				},
				new ParameterMetadata
				{
					Id = "Output(s)",
					MaxValueCount = 11u,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					IsMandatory = true,
					DisplayName = "Output(s)",
					ShortDescription = "The parameter(s) to display.",
					LongDescription = "The parameter(s) to display.\n\nValid parameter values include:\n• Df.Ask\n• Df.Bid\n• Df.Mid\n• Par.Ask\n• Par.Bid\n• Par.Mid\n• Zc.Ask\n• Zc.Bid\n• Zc.Mid\n• Maturity\n• StartDate\n\nFor example, \"Df.Ask\", \"Par.Ask\", or \"Zc.Bid,Zc.Ask\".\n\nThis parameter can accept an array of values.",
					AcceptanceTests = new List<IParameterAcceptanceTest>
					{
						new ParameterAcceptanceTest
						{
							// "T1" is also the Id of the acceptance test on Frequency. Each test
							// sits in its own parameter's AcceptanceTests list, so the two never
							// share a list. The Name text is a display label and is separate from
							// the constraint values that follow.
							Id = "T1",
							Name = "ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
							{
								new ParameterValueConstraintByInSet<string>
								{
									// The in-set constraint lists eleven names, the same number as
									// Output(s)' MaxValueCount of 11u. Requesting every output
									// once therefore fits the cap exactly. The help example
									// "Zc.Bid,Zc.Ask" uses two of these names. The LongDescription
									// above lists the same names in the same order. Adding or
									// removing an output means changing this set, the help text
									// and MaxValueCount together, or the count and the set will
									// disagree.
									Values = new List<IParameterValueMember<string>>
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
				},
				new ParameterMetadata
				{
					Id = "IntPoint(s)",
					MaxValueCount = int.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					IsMandatory = true,
					DisplayName = "IntPoint(s)",
					ShortDescription = "The interpolation point(s).",
					LongDescription = "The interpolation point(s).\n\nA valid value can be a term (i.e., \"6Y\") or a date.\n\nDates must be entered in a YYYYMMDD format.\n\nFor example, \"20120413\" or \"3M\".\n\nThis parameter can accept an array of values.\n"
				},
				new ParameterMetadata
				{
					Id = "Array",
					PrototypeParameterId = "TrueFalse",
					IsMandatory = false,
					DisplayName = "Array",
					ShortDescription = "Allows you to import all values for the time series in an Excel array in a single cell.",
					LongDescription = "Allows you to import all values for the time series in an Excel array in a single cell. This means that you can use Excel formulas such as SUM(), STDEV(), and AVERAGE() without the need to download the whole series of data into multiple cells.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"Array=False\".\n\nThe default value is \"False\"."
				},
				new ParameterMetadata
				{
					Id = "DayCount",
					MaxValueCount = int.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					IsMandatory = false,
					DisplayName = "DayCount",
					ShortDescription = "The day count convention.",
					LongDescription = "The custom curve name to import. Custom curves saved within ICVS can be retrieved with this parameter.\n\nFor example, \"DayCount=D30_360_EOMC\".\nIf IntPoint is an array, then this value can also be included as an array. Otherwise, a single value applies to the entire set of IntPoints."
				},
				new ParameterMetadata
				{
					Id = "Direction",
					PrototypeParameterId = "Direction",
					ShortDescription = "The direction in which values are displayed.",
					LongDescription = "The direction in which values are displayed.\n\nValid values include:\n\t*V: Vertical\n\t*H: Horizontal\n\nFor example, \"Dir=H\".\n\nThe default value is \"V\"."
				},
				new ParameterMetadata
				{
					Id = "Fill",
					PrototypeParameterId = "BQRFill"
				},
				new ParameterMetadata
				{
					Id = "Frequency",
					MaxValueCount = int.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					DisplayName = "Frequency",
					ShortDescription = "The compounding frequency.",
					LongDescription = "The compounding frequency.\n\nValid values include:\n• Zero\n• Annual\n• Semiannual\n• Quarterly\n• Five_Yearly\n• Bi_Monthly\n• Days_7\n• Monthly\n• Days_28\n• Days_35\n• Days_49\n• Weekly\n• Ctup\n• Daily\n\nFor example, \"Frequency=Monthly\".\n\nIf used in combination with InstType, then this parameter overrides the frequency of the instrument type.\n\nIf IntPoint is an array, then this value can also be included as an array. Otherwise, a single value applies to the entire set of IntPoints.",
					AcceptanceTests = new List<IParameterAcceptanceTest>
					{
						new ParameterAcceptanceTest
						{
							// The constraint is typed ParameterValueConstraintByInSet<string>,
							// which matches Frequency's ValueType of typeof(string). Changing the
							// value type would mean changing the constraint's generic argument and
							// every member's type as well. Unlike DayCount and InstType, Frequency
							// never sets IsMandatory, so its optionality is whatever
							// ParameterMetadata assigns when the property is left unset.
							Id = "T1",
							Name = "ScreenType must be 'Bid', 'Mid', 'Ask', 'Pay', or 'Rcv'.",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
							{
								new ParameterValueConstraintByInSet<string>
								{
									// Every Frequency entry must be one of these fourteen names,
									// matched against the strings exactly as written. The
									// LongDescription above lists the same names in the same
									// order, so keep both lists in step. Frequency allows
									// int.MaxValue values. It has no practical cap because the
									// help text lets Frequency be given as an array alongside an
									// array of IntPoints.
									Values = new List<IParameterValueMember<string>>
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
				},
				new ParameterMetadata
				{
					Id = "Headers",
					PrototypeParameterId = "TrueFalse",
					DisplayName = "Headers",
					ShortDescription = "Allows you to display the column names at the top of the imported data.",
					LongDescription = "Allows you to display the column names at the top of the imported data. The columns that are imported depend on the value chosen for the View parameter.\n\nValid values are \"True\" or \"False\".\n\nFor example, \"Headers=False\".\n\nThe default value is \"False\"."
				},
				new ParameterMetadata
				{
					Id = "InstType",
					MaxValueCount = int.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Primitive,
					IsMandatory = false,
					DisplayName = "InstType",
					ShortDescription = "Allows you to modify the output value(s) to be shown in the Day Count and Frequency of the stated Instrument Type.",
					LongDescription = "Allows you to modify the output value(s) to be shown in the Day Count and Frequency of the stated Instrument Type.\n\nThe Day Count and Frequency are taken from the profile with which the curve was stripped.\nIf IntPoint is an array, then this value can also be included as an array. Otherwise, a single value applies to the entire set of IntPoints."
				}
			}
		};
	}
}
