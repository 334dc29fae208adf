/*
 * Describes a spreadsheet function that interpolates a Y value from X and Y data supplied by the
 * user. It does this as one static metadata object and does no computation itself. The object
 * holds the function's identity, its return type, where it is listed, and an ordered list of nine
 * parameter descriptions. Four parameters are mandatory and five are optional. Four of the string
 * options restrict their input through an in-set acceptance test that names the allowed words. All
 * of it is set up in a static field initializer, so the object is built once and every reader gets
 * that same instance unless the field is reassigned.
 */
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// Has no methods; its only member is the public static field below, so the class works only as
	/// a named holder for this function's metadata.
	/// </summary>
	public static class BInterpol
	{
		/// <summary>
		/// The field is public, static and not readonly, so there is one shared instance and any
		/// caller's change to it or its properties is seen by every later reader. The return type
		/// is Any, and the single visibility entry lists the function only in the common list of
		/// the spreadsheet host. Parameters run in this order: XValues, YValues,
		/// InterpolationPoint, Type, Extrapolate, MultiX, Skip, Sort, Transform. Only the first
		/// four set IsMandatory to true.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata()
		{
			Id = "BInterpol",
			BbFunctionReturnType = BbFunctionReturnTypes.Any,
			DisplayName = "BInterpol",
			ShortDescription = "Interpolates a point based on a specified range of data.",
			LongDescription = "BInterpol allows you to interpolate a point based on a set of data that you specify.",
			FunctionListVisibilities = new FunctionListVisibility[]
			{
				new FunctionListVisibility(HostingAppEnum.Spreadsheet, UiListEnum.CommonList)
			},
			Parameters = new List<IParameterMetadata>()
			{
				new ParameterMetadata()
				{
					// XValues and YValues both take a string value type with MaxValueCount set to
					// uint.MaxValue (4,294,967,295). The 300-value cubic limit and the rule that
					// both counts match appear only in the description text, not in MaxValueCount.
					// InterpolationPoint, by contrast, sets no value type or count; it takes its
					// shape from the DecimalParameter prototype, with QuoteMode set to None. Skip
					// and Sort take theirs from the TrueFalse prototype and carry no acceptance
					// test.
					Id= "XValues",
					MaxValueCount = uint.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = true,
					DisplayName = "XValues",
					ShortDescription = "The set of custom X values. These values must be in ascending order and unique.",
					LongDescription = "The set of custom X values. These values must be in ascending order and unique.\n\nYou can input these values into the formula by entering each value into a cell on your spreadsheet, \nthen using cell referencing to identify those cells in your formula. For more information on cell \nreferencing, see Cell Referencing.\n\nThe maximum number of XValues is 300 for cubic interpolation. There is no limit for linear interpolation."
				},
				new ParameterMetadata()
				{
					Id= "YValues",
					MaxValueCount = uint.MaxValue,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = true,
					DisplayName = "YValues",
					ShortDescription = "The set of custom Y values. These values must be in ascending order and unique.",
					LongDescription = "The set of custom Y values. These values must be in ascending order and unique.\n\nYou can input these values into the formula by entering each value into a cell on your spreadsheet, \nthen using cell referencing to identify those cells in your formula. For more information on cell \nreferencing, see Cell Referencing.\n\nThere must be the same number of YValues as there are Xvalues. The maximum number of YValues is 300 \nfor cubic interpolation. There is no limit for linear interpolation."
				},
				new ParameterMetadata()
				{
					Id= "InterpolationPoint",
					PrototypeParameterId = "DecimalParameter",
					IsMandatory = true,
					QuoteMode = QuoteModeEnum.None,
					DisplayName = "InterpolationPoint",
					ShortDescription = "The X value for which to interpolate a corresponding Y value, using the type of interpolation specified with the Type parameter."
				},
				new ParameterMetadata()
				{
					Id= "Type",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = true,
					DisplayName = "Type",
					ShortDescription = "The method used to interpolate the value.",
                    LongDescription = "The method used to interpolate the value. Currently there are two types of interpolation available:\n" +
                    "\t*Cubic: Returns an interpolated result from a curve fitted to the set of user-input data using a piecewise cubic spline.\n" +
                    "\t*Linear: Returns an interpolated result from a straight line joining the two points in the set of user-input data that bracket the interpolation point.\n\n" +
                    "For example, \"linear\" or \"cubic\".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
					{
						new ParameterAcceptanceTest()
						{
							// The Id T1 appears again as the only test on Extrapolate, MultiX and
							// Transform; each parameter has its own AcceptanceTests list, so no
							// list repeats an Id. The Name string restates the allowed words
							// separately from the Values below, so adding or removing a member
							// means editing both.
							Id = "T1",
							Name = "Type must be 'Cubic', or 'Linear'.",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
							{
								new ParameterValueConstraintByInSet<string>( )
								{
									// Type allows exactly two words, Cubic and Linear, and each
									// member passes the same text as both constructor arguments. A
									// third interpolation method added here would also need a
									// matching line in the LongDescription above, which describes
									// each method's behaviour.
									Values = new List< IParameterValueMember<string>>()
									{
                                        new ParameterValueMember<string>( "Cubic", "Cubic" ),
                                        new ParameterValueMember<string>( "Linear", "Linear" ),
                                    },
                                }
                            }
                        }
                    }
				},
				new ParameterMetadata()
				{
					Id= "Extrapolate",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = false,
					DisplayName = "Extrapolate",
					ShortDescription = "The type of extrapolation to perform for InterpolationPoints out of the range of XValues, so you can combine different 'Interpolation' and 'extrapolation' methods.",
                    LongDescription = "The type of extrapolation to perform for InterpolationPoints out of the range of XValues, so you can combine "+
                    "different 'Interpolation' and 'extrapolation' methods.\n\nValid values include:\n"+
                    "\t*Linear: Performs a Linear extrapolation\n"+
                    "\t*Flat: Performs a Flat extrapolation\n"+
                    "\t*None: Returns an \"#N/A Out of Bounds\" error when the InterpolationPoint is outside the boundaries of the given XValues.\n\n"+
                    "For example, \"Extrapolate=Flat\".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        new ParameterAcceptanceTest()
                        {
                            // The Name lists Linear, Flat and None in the same order as the
                            // members below. Linear is accepted both here and in the Type set,
                            // with a different meaning in each: the interpolation method on Type,
                            // the extrapolation method here.
                            Id = "T1",
                            Name = "Type must be 'Linear', 'Flat', or 'None'.",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                            {
                                new ParameterValueConstraintByInSet<string>( )
                                {
                                    // Three members, each with identical first and second
                                    // arguments. None is the choice the description ties to the
                                    // "#N/A Out of Bounds" result for points outside the range of
                                    // XValues.
                                    Values = new List< IParameterValueMember<string>>()
                                    {
                                        new ParameterValueMember<string>( "Linear", "Linear" ),
                                        new ParameterValueMember<string>( "Flat", "Flat" ),
                                        new ParameterValueMember<string>( "None", "None" ),
                                    },
                                }
                            }
                        }
                    }
				},
				new ParameterMetadata()
				{
					Id= "MultiX",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = false,
					DisplayName = "MultiX",
                    ShortDescription = "Allows you to aggregate repeated XValues and create a new corresponding YValue.",
                    LongDescription = "Allows you to aggregate repeated XValues and create a new corresponding YValue.\n\nValid values include:\n"+
                    "\t*Error: Returns an \"#N/A Repeat\" error when there are repeated XValues in the array.\n" +
                    "\t*Average: Generates an average of the YValues for the repeated XValue, then interpolates over the new array.\n"+
                    "\t*Median: Generates a median for the YValues for the repeated XValue, then interpolates over the new array.\n"+
                    "\t*Min: Takes the minimum YValue for the repeated XValue, then interpolates over the new array.\n"+
                    "\t*Max: Takes the maximum YValue for the repeated XValue, then interpolates over the new array.\n\n"+
                    "For example, \"MultiX=Max\".\n"+
                    "The default value is \"Error\".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        new ParameterAcceptanceTest()
                        {
                            // This Name spells the short forms Min and Max, which match the first
                            // constructor argument of the members below rather than the second.
                            // The description names Error as the default, but this parameter
                            // object sets no default, so editing that sentence changes only the
                            // text.
                            Id = "T1",
                            Name = "MultiX must be 'Error', 'Average', 'Median', 'Min', or 'Max'.",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                            {
                                new ParameterValueConstraintByInSet<string>( )
                                {
                                    // Five members: Error, Average and Median repeat the same text
                                    // in both arguments, while Min and Max pair a short first
                                    // argument with a longer second one, Minimum and Maximum.
                                    // Renaming the first argument of either would stop it matching
                                    // the Name above and the description's example "MultiX=Max",
                                    // both of which use the short form.
                                    Values = new List< IParameterValueMember<string>>()
                                    {
                                        new ParameterValueMember<string>( "Error", "Error" ),
                                        new ParameterValueMember<string>( "Average", "Average" ),
                                        new ParameterValueMember<string>( "Median", "Median" ),
                                        new ParameterValueMember<string>( "Min", "Minimum" ),
                                        new ParameterValueMember<string>( "Max", "Maximum" ),
                                    },
                                }
                            }
                        }
                    }
				},
				new ParameterMetadata()
				{
					Id= "Skip",
					PrototypeParameterId = "TrueFalse",
					MaxValueCount = 1,
					IsMandatory = false,
					DisplayName = "Skip",
                    ShortDescription = "Allows you to specify how to handle missing or non-numerical YValues and/or XValues. If you set the Skip value, then empty cells are ignored.",
                    LongDescription = "Allows you to specify how to handle missing or non-numerical YValues and/or XValues. "+
                    "If you set the Skip value, then empty cells are ignored.\n\nValid values include:\n"+
                    "\t*True: Skips the missing/non-numerical values, generates a new array using the valid pairs of XValues and YValues, and interpolates over this array.\n"+
                    "\t*False: Returns an \"#N/A Invalid Parameter\" error if any data points are invalid.\n\n"+
                    "For example, \"Skip=True\".\n\n"+
                    "The default value is \"False\"."
				},
				new ParameterMetadata()
				{
					Id= "Sort",
					PrototypeParameterId = "TrueFalse",
					MaxValueCount = 1,
					IsMandatory = false,
					DisplayName = "Sort",
                    ShortDescription = "Allows you to sort the data set based on the XValues. The sort transformation is performed before the interpolation occurs.",
                    LongDescription = "Allows you to sort the data set based on the XValues. "+
                    "The sort transformation is performed before the interpolation occurs.\n\nValid values include:\n"+                    
                    "\t*True: Sorts the values automatically.\n"+
                    "\t*False: Returns an \"#N/A Sort\" error when the values are not sorted properly.\n\n" +
                    "For example, \"Sort=True\".\n\n" +
                    "The default value is \"False\"."
				},
				new ParameterMetadata()
				{
					Id= "Transform",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.LiteralOrReferenceOrFunction,
					IsMandatory = false,
					DisplayName = "Transform",
                    ShortDescription = "Allows you to transform the data using pre-defined transformations when you want your data to be interpolated in a non-linear basis.",
                    LongDescription = "Allows you to transform the data using pre-defined transformations when you want your data to be interpolated in a non-linear basis.\n\nValid values include:\n"+
                    "\t*Linear: Interpolates using the raw data provided.\n"+
                    "\t*Log10: Transforms all the data to a LOG10 basis, interpolates over the new data, and transforms the data back to linear.\n" +
                    "\t*Log: Transforms all the data to a LOG(exp) basis, interpolates over the new data, and transforms the data back to linear.\n\n" +
                    "For example, \"Transform=Log\".\n" +
                    "The default value is \"Linear\".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>()
                    {
                        new ParameterAcceptanceTest()
                        {
                            // As with MultiX, the default of Linear given in the description
                            // exists only as text; this parameter object sets no default. The
                            // description says Log10 and Log move all the data to a base-10 or
                            // natural-log basis, interpolate there, and transform the result back
                            // to linear.
                            Id = "T1",
                            Name = "Transform must be 'Linear', 'Log10', or 'Log'.",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
                            {
                                new ParameterValueConstraintByInSet<string>( )
                                {
                                    // This is the last of the four in-set lists. As with the
                                    // others, the Name above lists Linear, Log10 and Log in the
                                    // order of the members here. A new transform would need a
                                    // member here, a word in that Name, and a line in the
                                    // LongDescription.
                                    Values = new List< IParameterValueMember<string>>()
                                    {
                                        new ParameterValueMember<string>( "Linear", "Linear" ),
                                        new ParameterValueMember<string>( "Log10", "Log10" ),
                                        new ParameterValueMember<string>( "Log", "Log" ),
                                    },
                                }
                            }
                        }
                    }
				},
			}
		};
	}
}
