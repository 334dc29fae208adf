/*
 * Describes, as one static metadata object, a spreadsheet function that uploads user-supplied
 * values to previously created custom data fields. The metadata lists eight parameters in order.
 * Securities, Fields and Data are mandatory grids, and the other five parameters leave IsMandatory
 * unset. Four grid parameters take an unbounded count of values, and two parameters restrict input
 * through in-set acceptance tests. No logic runs here; callers read the Function field.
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
	/// Holds no state beyond the Function field and only groups this one definition.
	/// </summary>
	public static class BUploadCDE
	{
		/// <summary>
		/// ApiRegistryId is set on this function, while BToday and BView leave it unset.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata()
		{
			Id = "BUploadCDE",
			BbFunctionReturnType = BbFunctionReturnTypes.SandP,
			DisplayName = "BUploadCDE",
			BbHelpId = "3108134",
			ApiRegistryId = "BBRTD:IS_ENABLED_FOR_BUPLOADCDE",
			ShortDescription = "Enables users to upload their own data to previously created Custom Data Editor (CDE) fields.",
			LongDescription =
					"BUpload allows you to upload custom data to pre-created Custom Data Editor (CDE) " +
					"fields.CDE fields can be used in selected TALROTRO PROFESSIONAL® service functions " +
					"(such as PORT, EQS, G, SRCH, and others), so you can utilize your unique data across Talrotro.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.PublicFunction) },
			Parameters = new List<IParameterMetadata>()
			{
				// Proxies
				new ParameterMetadata()
				{
					// Securities and Fields each name their value provider by a
					// SetProviderServices member's text, since ToString on an enum yields the
					// member name. Data sets no MaxValueCount, unlike the other three grid
					// parameters, so it keeps whatever value the metadata type starts with.
					Id = "Securities",
					MaxValueCount = uint.MaxValue,			// Required for a column parameter
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					IsMandatory = true,
					DisplayName = "Securit(ies)",
					BbHelpId = "3108141",
					ShortDescription = "The Security identifiers for which you are uploading data",
					LongDescription = "The security identifiers for which you are uploading a value. You can indicate one or more securities.",
					AsyncValuesServiceProviderName = SetProviderServices.R3NRTQ.ToString() // for the field chooser
				},
				new ParameterMetadata()
				{
					Id = "Fields",
					MaxValueCount = uint.MaxValue,			// Required for a column parameter
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					IsMandatory = true,
					DisplayName = "Field(s)",
					BbHelpId = "3108139",
					ShortDescription = "The Fields for which you are uploading data.",
					LongDescription = "TThe CDE fields you want to update using their field mnemonics. You can indicate one or more field mnemonics in the formula.",
					AsyncValuesServiceProviderName = SetProviderServices.IAASD3.ToString()
				},
				new ParameterMetadata()
				{
					Id = "Data",
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					IsMandatory = true,
					DisplayName = "Data",
					BbHelpId = "3108392",
					ShortDescription = "The Data values you want to upload for each CDE field/security/( AsOfDate ) combination.",
					LongDescription = "The values you want to upload for each CDE field/security/( AsOfDate ) combination you specify.\n " +
						"You can indicate one or more values in the formula, as either a single value, row, column, or table.",
				},
				new ParameterMetadata()
				{
					Id = "AsOfDate",
					MaxValueCount = uint.MaxValue,			// Required for a column parameter
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					BbHelpId = "3109522",
					ShortDescription = "The date associated with the CDE data you are uploading. ",
					LongDescription = "The date associated with the CDE data you are uploading. You can indicate one or more AsOfDates.\n" +
						"The input format is: MM/DD/YYYY.\n" +
						"For example, \"AsOfDate=5/1/2016\".\n" +
						"When the AsOfDate is not specified, the default value is the current date."
				},
				new ParameterMetadata()
				{
					Id = "BlankData",
					BbHelpId = "3219293",
					ShortDescription = "Ignore blank data, or generate an error.",
					LongDescription = "Ignore blank data, or generate an error.",
					AcceptanceTests = new List<IParameterAcceptanceTest>
					{
						new ParameterAcceptanceTest()
						{
							// This is BlankData's only acceptance test. Its set holds bare
							// strings, with no display label and no IsValueLiteral flag, unlike
							// the bool set in BToday.
							Id = "T1",
							Name = "BlankData Value must be in the following set",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
							{
								new ParameterValueConstraintByInSet<string>
								{
									// A BlankData value outside this two-member set fails test T1.
									Values = new List<IParameterValueMember<string>>
									{
										new ParameterValueMember<string>("Ignore"),
										new ParameterValueMember<string>("Error")
									}
								}
							}
						}
					}
				},
				new ParameterMetadata()
				{
					Id = "Period",
					MaxValueCount = uint.MaxValue,			// Required for a column parameter
					BbParameterDataType = BbParameterDataTypeEnum.Grid,
					BbHelpId = "3019429",
					ShortDescription = "The fiscal period(s) for which you are uploading data",
					QuoteMode = QuoteModeEnum.QuoteStrict,
					LongDescription =
						"**REQUIRED FOR FIELDS WITH A FISCAL PERIODICITY\n\n" +
    						"The fiscal period(s) for which you are uploading data for the corresponding security. You can indicate one or more periods.\n"+
							"Valid values are a year in YYYY format followed by a fiscal period (e.g., 2015Q2). The following periods can be specified:\n\n"+
							"  Q: quarters (e.g., Q1, Q2, etc.)\n"+
							"  S: semi-annuals (e.g., S1 or S2)\n"+
							"  A: annuals\n\n"+
							"For example, \"Period=2014Q3\", \"Period=2015S1\", or \"Period=2013A\"."
				},
				new ParameterMetadata()
				{
					Id = "Columns",
					BbHelpId = "3108138",
					ShortDescription = "Specifies the parameter contained in the column data.",
					LongDescription = "Specifies the parameter contained in the column data.",
					AcceptanceTests = new List<IParameterAcceptanceTest>
						{
							new ParameterAcceptanceTest()
							{
								// Each parameter keeps its own list of tests, and the BlankData
								// test carries this same Id, T1.
								Id = "T1",
								Name = "Columns Value must be in the following set",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
								{
									new ParameterValueConstraintByInSet<string>
									{
										// The four accepted names match the grid parameters
										// Securities, Fields, AsOfDate and Period, with the first
										// two in singular form. They name which of those
										// parameters the column data contains.
										Values = new List<IParameterValueMember<string>>
										{
											new ParameterValueMember<string>("Security"),
											new ParameterValueMember<string>("Field"),
											new ParameterValueMember<string>("AsOfDate"),
											new ParameterValueMember<string>("Period")
										}
									}
								}
							}
						}
				},
				new ParameterMetadata()
				{
					Id = "PricingNumber",
					BbHelpId = "3108140",
					ShortDescription = "PricingNumber used by AIM clients.",
					LongDescription =
							"Only used by AIM clients who have access to different groups of custom data editor (CDE) fields\n" + 
							"based on an assigned pricing number.\n\n" + 
							"By default, if a pricing number is not provided, your default AIM pricing number is used. If you\n" +
							"have access to multiple pricing numbers, this parameter overrides the default with another pricing number."
				},
			},
		};
	}
}
