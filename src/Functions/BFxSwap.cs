/*
 * Describes a spreadsheet function for FX forward-forward rates as metadata only. A static
 * constructor builds one FunctionMetadata object and stores it in a public static field. It has
 * the same structure as the broken-date function beside it, but takes a near leg settlement and a
 * far leg settlement instead of a single one, which gives seventeen parameters. The object holds
 * the id, the timeseries return type, the descriptions, the provider for optional parameters and
 * the MSOffice list visibility.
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
	public static class BFxSwap
	{
		/// <summary>
		/// The runtime runs the static constructor before the first access to this field, so
		/// readers see the populated metadata. Being public and not readonly, the field can still
		/// be reassigned by other code.
		/// </summary>
		public static FunctionMetadata Function;
		
		/// <summary>
		/// Builds the complete description in one object initializer and assigns it once. No other
		/// code in this class sets Function.
		/// </summary>
		static BFxSwap ()
		{
			// This differs from BFxForward in three ways. It sets no DisplayName on the function.
			// Its optional parameter provider is the IListProptertyRegistry member rather than
			// ListPropertyDefinition. Its parameters are added without an IParameterMetadata cast.
			// The thirteen optional parameters that follow Output are the same as in BFxForward,
			// with all seven source parameters using MetadataDefinitionsForwardSource and the
			// three market type parameters using MetadataDefinitionsFxMarketType.
			Function = new FunctionMetadata{
				Id = "BFxSwap",
				BbFunctionReturnType = BbFunctionReturnTypes.Timeseries,
				OptionalParameterProviderServiceName = DynamicParameterServicesEnum.IListProptertyRegistry.ToString(),
				ShortDescription = @"Calculates the FX forward forward rates.",
				LongDescription = @"Calculate FX forward forward rates",
				FunctionListVisibilities = new FunctionListVisibility[]{new FunctionListVisibility(HostingAppEnum.MSOffice, UiListEnum.MSOffice)},
				Parameters = new List<IParameterMetadata>{
					new ParameterMetadata{
						// The four mandatory parameters each allow one value: the pair, both leg
						// settlements and Output. NearLegSettlement and FarLegSettlement repeat
						// the three-format settlement description and set no ValueType. So, going
						// by that text, one leg could be an integer day count and the other a
						// tenor such as "3M" or a YYYYMMDD date. Output is typed as a single
						// string.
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
					},
					new ParameterMetadata{
						Id = @"NearLegSettlement",
						MaxValueCount = 1,
						IsMandatory = true,
						DisplayName = @"NearLegSettlement",
						ShortDescription = @"Near leg settlement",
						LongDescription = @"Settlement can be expressed in three different formats:
•	An integer representing the number of days
•	A string in tenor format such as “3D”, “5M”, “2Y”, etc.
•	An Excel date or a date represented in YYYYMMDD format.
",
					},
					new ParameterMetadata{
						Id = @"FarLegSettlement",
						MaxValueCount = 1,
						IsMandatory = true,
						DisplayName = @"FarLegSettlement",
						ShortDescription = @"Far leg settlement",
						LongDescription = @"Settlement can be expressed in three different formats:
•	An integer representing the number of days
•	A string in tenor format such as “3D”, “5M”, “2Y”, etc.
•	An Excel date or a date represented in YYYYMMDD format.
",
					},
					new ParameterMetadata{
						Id = @"Output",
						MaxValueCount = 1,
						ValueType = typeof(String),
						BbParameterDataType = BbParameterDataTypeEnum.Single,
						IsMandatory = true,
					},
					new ParameterMetadata{
						Id = @"ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg1ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg2ForwardSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg1SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg2SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"SpotSource",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Source",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsForwardSource.ToString(),
					},
					new ParameterMetadata{
						Id = @"Via",
						PrototypeParameterId = @"FxVia",
					},
					new ParameterMetadata{
						Id = @"MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg1MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					},
					new ParameterMetadata{
						Id = @"Leg2MarketType",
						AsyncValuesServiceProviderName = SetProviderServices.MetadataDefinitionsFxMarketType.ToString(),
					},
					new ParameterMetadata{
						Id = @"HolidayValues",
						ShortDescription = @"When HolidayValues is set to TRUE, values will be displayed even though the settlement date falls on a holiday.",
						PrototypeParameterId = @"TrueFalse",
					},
					new ParameterMetadata{
						Id = @"Headers",
						ShortDescription = @"When Headers is set to TRUE, the output headers will be displayed.",
						PrototypeParameterId = @"TrueFalse",
					},
					}
					
			};
		}
	}
}
