/*
 * Describes a spreadsheet function for broken-date FX rates as metadata only. Nothing here takes
 * input or computes a rate. A static constructor builds one FunctionMetadata object and stores it
 * in a public static field. That object holds the function's id, its timeseries return type, its
 * descriptions, a provider service for optional parameters, its visibility in the MSOffice
 * function list, and an ordered list of sixteen parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talrotro.FunctionBuilder.Metadata;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// Holds the metadata and nothing else: the class has no instance state and no members besides
	/// the field and the static constructor.
	/// </summary>
	public static class BFxForward
	{
		/// <summary>
		/// The runtime runs the static constructor before the first access to this field, so
		/// readers see the filled-in metadata. The field is public and not readonly, so other code
		/// can still reassign it.
		/// </summary>
		public static FunctionMetadata Function;
		
		/// <summary>
		/// Builds the whole description in a single object initializer and assigns it once. No
		/// other code in this class sets Function.
		/// </summary>
		static BFxForward ()
		{
			// The provider names are enum members turned into strings with ToString, so each one
			// is the member's name. The thirteen optional parameters after Output each set an Id
			// plus either an async values provider or a prototype parameter id, and HolidayValues
			// and Headers also carry a short description. All seven source parameters, the spot
			// ones included, use MetadataDefinitionsForwardSource. The three market type
			// parameters share MetadataDefinitionsFxMarketType.
			Function = new FunctionMetadata{
				Id = "BFxForward",
				BbFunctionReturnType = BbFunctionReturnTypes.Timeseries,
				DisplayName = @"BFxForward",
				OptionalParameterProviderServiceName = DynamicParameterServicesEnum.ListPropertyDefinition.ToString(),
				ShortDescription = @"Calculates the FX rates for broken dates.",
				LongDescription = @"Calculate FX broken date rates",
				FunctionListVisibilities = new FunctionListVisibility[]{new FunctionListVisibility(HostingAppEnum.MSOffice, UiListEnum.MSOffice)},
				Parameters = new List<IParameterMetadata>{
					new ParameterMetadata{
						// The three mandatory parameters each allow one value. CurrencyPair and
						// Output are typed as a single string. Settlement sets no ValueType or
						// BbParameterDataType, and its long description accepts an integer day
						// count, a tenor string or a date. By this description, "JPY" alone stands
						// for "USDJPY", and "GBPEUR" is the reciprocal of "EURGBP".
						Id = @"CurrencyPair",
						MaxValueCount = 1,
						ValueType = typeof(String),
						BbParameterDataType = BbParameterDataTypeEnum.Single,
						IsMandatory = true,
						DisplayName = @"CurrencyPair",
						ShortDescription = @"A currency pair.",
						LongDescription = @"A concatenated pair of ISO currency codes, or a single currency code.

For example: ""EURGBP"" denotes the cost of one euro in pounds sterling, 
or the number of pounds it takes to buy one euro (and ""GBPEUR"" is the 
reciprocal: the cost of one pound in euros).

A single currency code, e.g. ""AUD"" or ""JPY"", denotes that currency quoted 
against the US dollar or vice versa, whichever is conventional. 
For example: ""AUD"" denotes ""AUDUSD"" and ""JPY"" denotes ""USDJPY"".",
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Settlement",
						MaxValueCount = 1,
						IsMandatory = true,
						DisplayName = @"Settlement",
						ShortDescription = @"Settlement spec",
						LongDescription = @"Settlement can be expressed in three different formats:
•	An integer representing the number of days
•	A string in tenor format such as “3D”, “5M”, “2Y”, etc.
•	An Excel date or a date represented in YYYYMMDD format.
",
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Output",
						MaxValueCount = 1,
						ValueType = typeof(String),
						BbParameterDataType = BbParameterDataTypeEnum.Single,
						IsMandatory = true,
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg1ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg2ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg1SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg2SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Source",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Via",
						PrototypeParameterId = @"FxVia",
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg1MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Leg2MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"HolidayValues",
						ShortDescription = @"When HolidayValues is set to TRUE, values will be displayed even though the settlement date falls on a holiday.",
						PrototypeParameterId = @"TrueFalse",
					} as IParameterMetadata,
					new ParameterMetadata{
						Id = @"Headers",
						ShortDescription = @"When Headers is set to TRUE, the output headers will be displayed.",
						PrototypeParameterId = @"TrueFalse",
					} as IParameterMetadata,
					}
					
			};
		}
	}
}
