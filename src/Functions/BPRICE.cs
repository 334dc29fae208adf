/*
 * Declares the BPRICE function as one static FunctionMetadata value. FunctionMetadataBuilder finds
 * it by reflection because the field is public, static and typed exactly FunctionMetadata. It is
 * listed for the SWPM host in both UI lists, returns grid slices, and has one overload and twelve
 * parameters, of which Object ID is the only mandatory one. The overload refers to its parameter
 * by Id string and attaches a dynamic parameter provider, while the parameter list holds the full
 * definitions. Five parameters name a PrototypeParameterId instead of stating their own value
 * settings.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// The class has no logic and its only member is the field below. Discovery goes by field type,
    /// not class name, so renaming the class does not affect it; the Id string inside decides how
    /// lookups find the function.
    /// </summary>
    public static class BPRICE
    {
        /// <summary>
        /// This must stay a field declared as FunctionMetadata, because the discovery query
        /// compares FieldType for equality. A property, or a field declared as IFunctionMetadata,
        /// would drop BPRICE from every Build result. The initializer runs when the type is first
        /// initialized, which reading the field through reflection triggers. No ApiRegistryId is
        /// set at this level, so the function-level enable filter sees whatever FunctionMetadata
        /// holds by default.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BPRICE",
            BbFunctionReturnType = BbFunctionReturnTypes.GridSlices,
            DisplayName = "BPRICE",
            ShortDescription = "Prices derivatives structures that were created using BStructure.",
            LongDescription = "Price Derivatives.",
            FunctionListVisibilities = new FunctionListVisibility[]{ 
                new FunctionListVisibility(HostingAppEnum.SWPM, UiListEnum.Both),
            },
            Overloads = new List<IFunctionOverloadMetadata>
            {
                new FunctionOverloadMetadata{
                    // The overload has its own ApiRegistryId. Its Id and DisplayName are the
                    // function's own plus a suffix ("BPRICE.stk", "BPRICE - STK"). Its
                    // ParameterOverloads list names only Object ID, using the same string as the
                    // parameter entry below, space included; the other eleven parameters have no
                    // overload entry here.
                    Id = "BPRICE.stk",
                    DisplayName = "BPRICE - STK",
                    ApiRegistryId = "OFCFB:IsEnabled4SWPM",
                    ParameterOverloads = new List<IParameterOverloadMetadata>
                    {
                        new ParameterOverloadMetadata
                        {
                            // The provider name comes from the enum member's name via ToString, so
                            // renaming that member changes this string.
                            Id = "Object ID",
                            OptionalParameterProviderServiceName = DynamicParameterServicesEnum.XYZ.ToString(),
                        },
                    }
                },
            },
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Entries defined inline set MaxValueCount, ValueType, BbParameterDataType and
                    // IsMandatory together. MaxValueCount is 1 here but int.MaxValue for TAGS,
                    // whose description asks for a vector sized to the number of price
                    // combinations. ISBULK, BULKARRAYDIR, ISMATRIX, Headers and Dir leave those
                    // four settings out and give only a PrototypeParameterId, either
                    // TrueFalseOneZero or Direction, with names and descriptions. Their
                    // descriptions therefore spell out the allowed values, such as TRUE/1 or
                    // FALSE/0 and H or V, in text.
                    Id = "Object ID",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = true,
                    DisplayName = "Object ID",
                    ShortDescription = "Points to a BSWPM or BDLIB object ID.",
                    LongDescription = "Points to a BSWPM or BDLIB object ID.",
                },
                new ParameterMetadata
                {
                    Id = "TARGET",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "TARGET",
                    ShortDescription = "Target to be solved for.",
                    LongDescription = "Target to be solved for. This only accepts parameters from BPARAM which have the “SolveTarget” column value set to TRUE.",
                },
                new ParameterMetadata
                {
                    Id = "PRICINGPROFILE",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "PRICINGPROFILE",
                    ShortDescription = "Pricing profile.",
                    LongDescription = "Pricing profile. Ex: “Basic” or “Greeks”. Default value is “Basic”.",
                },
                new ParameterMetadata
                {
                    Id = "CUSTOMID",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "CUSTOMID",
                    ShortDescription = "Allows user to specify a different output ID for this formula.",
                    LongDescription = "Allows user to specify a different output ID for this formula i.e. “MyPrice 123”. The default output is the pricing profile followed by the deal type followed by a random number such as “GREEKS FXFL 48623”, “BASIC BLAN 32”, etc.",
                },
                new ParameterMetadata
                {
                    Id = "VALUATIONDATE",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "VALUATIONDATE",
                    ShortDescription = "The valuation date.",
                    LongDescription = "The valuation date. If not specified, it defaults to today.",
                },
                new ParameterMetadata
                {
                    Id = "MARKETDATE",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "MARKETDATE",
                    ShortDescription = "The market date",
                    LongDescription = "The market date. If not specified, the value is NULL.",
                },
                new ParameterMetadata
                {
                    Id = "ISBULK",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "ISBULK",
                    ShortDescription = "Indicates if the inputs are used for bulk pricing or not.",
                    LongDescription = "Values are TRUE/1 or FALSE/0. Default value is FALSE. Indicates if the inputs are used for bulk pricing or not. In the bulk pricing case, single value parameters become arrays and multi-value parameters become tables (i.e. ranges).\nNOTE: If ISMATRIX=FALSE (or not present at all in the formula) all parameter and market override vectors MUST either have one value or have the exact same length. If a parameter override has only a single value, then this value will be used for all pricings.",
                },
                new ParameterMetadata
                {
                    Id = "BULKARRAYDIR",
                    PrototypeParameterId = "Direction",
                    DisplayName = "BULKARRAYDIR",
                    ShortDescription = "Indicates in which direction a set of arrays is laid out in the spreadsheet.",
                    LongDescription = "Values are H or V. Default value is H. Only available when ISBULK=TRUE. Indicates in which direction a set of arrays is laid out in the spreadsheet. This is only valid when overriding parameters which are of ARRAY TYPE (i.e. multi-value parameters)",
                },
                new ParameterMetadata
                {
                    Id = "ISMATRIX",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "ISMATRIX",
                    ShortDescription = "Indicates if the inputs should be combined into all possible permutations.",
                    LongDescription = "Values are TRUE/1 or FALSE/0. Default value is FALSE. Only valid when ISBULK=TRUE. Indicates if the inputs should be combined into all possible permutations. A hard limit of 100 permutations will be set internally.",
                },
                new ParameterMetadata
                {
                    Id = "TAGS",
                    MaxValueCount = int.MaxValue,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.PT_STRING,
                    IsMandatory = false,
                    DisplayName = "TAGS",
                    ShortDescription = "User can override the default tag which is generated for each price combination with his own values.",
                    LongDescription = "Value is a vector of strings. User can override the default tag which is generated for each price combination with his own values. The vector size MUST match the number of price combinations in the bulk pricing case. Otherwise it must be equal to one. Tags can be viewed with BVIEW formula and using the “results” output.",
                },
                new ParameterMetadata
                {
                    Id = "Headers",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "Headers",
                    ShortDescription = "Displays the table headers",
                    LongDescription = "Values are TRUE/1 or FALSE/0. Displays the table headers",
                },
                new ParameterMetadata
                {
                    Id = "Dir",
                    PrototypeParameterId = "Direction",
                    DisplayName = "Dir",
                    ShortDescription = "Displays the table vertically or horizontally.",
                    LongDescription = "Values are H or V. Displays the table vertically or horizontally.",
                },

            }
        };
    }
}
