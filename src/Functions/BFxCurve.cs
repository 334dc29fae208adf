/*
 * Builds, once, the metadata that describes the BFxCurve spreadsheet function: its id, return
 * type, descriptions, its place in the Excel function list and its ordered parameters. The static
 * constructor fills one FunctionMetadata object and publishes it through the public static
 * Function field, so code that reads that field gets the finished definition after type
 * initialization has run. Each parameter either sets its own value type and count, or names an
 * async value provider (CurrenciesForForwards or FxMarketTypes), or takes its settings from a
 * prototype parameter id (FxVia, TrueFalse).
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
    /// Function is the only field, and the static constructor is the only code that sets it.
    /// </summary>
    public static class BFxCurve
    {
        /// <summary>
        /// Use BFXCURVE to display the FX forward curve for a currency.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// C# runs this constructor once, before the first access to Function. If anything in the
        /// initializer throws, the runtime raises a TypeInitializationException and the class stays
        /// unusable for the rest of the application domain.
        /// </summary>
        static BFxCurve()
        {
                // The whole definition is built in a local variable and only then assigned to the
                // field, so code outside the class never sees a half-filled object.
                FunctionMetadata entity = new Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata
                {
                  Id = "BFxCurve"
,BbFunctionReturnType = Talrotro.FunctionBuilder.Metadata.Enumerations.BbFunctionReturnTypes.Dataprocessing
,DisplayName = "BFxCurve"
,OptionalParameterProviderServiceName = Talrotro.FunctionBuilder.Metadata.Enumerations.DynamicParameterServicesEnum.FunctionOverloads.ToString()
,ShortDescription = "Displays the FX forward curve for a currency."
,LongDescription = "Display FX forward curve"
,FunctionListVisibilities = new FunctionListVisibility[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Talrotro) }
                  ,Parameters = new List<IParameterMetadata>
{
// Only CurrencyPair is mandatory. The other parameters are optional and are listed through the
// FunctionOverloads optional-parameter provider set on the function.
// CurrencyPair takes one text value, either a six-letter pair or a single code. For example, "JPY"
// stands for "USDJPY", as the long description explains.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
// CurrencyPair sets no QuoteMode or help id, unlike the Field parameter of BFieldInfo. Below it,
// Output takes up to uint.MaxValue values, which in practice means any number. Most of the later
// parameters set only an Id and a provider or prototype, so they get no display name or
// description here.
Id = "CurrencyPair",
MaxValueCount = 1,
ValueType = typeof(string),
BbParameterDataType = BbParameterDataTypeEnum.Text,
IsMandatory = true,
DisplayName = "CurrencyPair",
ShortDescription = "A currency pair.",
LongDescription = "A concatenated pair of ISO currency codes, or a single currency code.\n\nFor example: \"EURGBP\" denotes the cost of one euro in pounds sterling, \nor the number of pounds it takes to buy one euro (and \"GBPEUR\" is the \nreciprocal: the cost of one pound in euros).\n\nA single currency code, e.g. \"AUD\" or \"JPY\", denotes that currency quoted \nagainst the US dollar or vice versa, whichever is conventional. \nFor example: \"AUD\" denotes \"AUDUSD\" and \"JPY\" denotes \"USDJPY\"."
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Output",
MaxValueCount = uint.MaxValue,
ValueType = typeof(string),
BbParameterDataType = BbParameterDataTypeEnum.Text
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "ForwardSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg1ForwardSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg2ForwardSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg1SpotSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg2SpotSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "SpotSource",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Source",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.CurrenciesForForwards.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Via",
PrototypeParameterId = "FxVia"
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "MarketType",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.FxMarketTypes.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg1MarketType",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.FxMarketTypes.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Leg2MarketType",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.FxMarketTypes.ToString()
},
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Headers",
ShortDescription = "When Headers is set to TRUE, the output headers will be displayed.",
PrototypeParameterId = "TrueFalse"
},
}
               };
                 
                // This is the only assignment to Function. Before the constructor reaches it, the
                // field holds null.
                Function = entity;
        }
    }
}
