/*
 * Describes, as data only, the registration metadata for a deal-structuring spreadsheet function
 * in one static FunctionMetadata object. Besides its four parameters it carries one overload,
 * BSTRUCTURE.stk. That overload's single parameter overload uses the same Id as the Deal Type
 * parameter and adds a provider service name and a set of acceptance tests for it. All values are
 * fixed strings, enums and types assigned once by the field initializer.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.MetadataDefinitions;
namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    #region Function

    /// <summary>
    /// Static holder class whose public static Function field is one shared instance, created by
    /// its initializer.
    /// </summary>
    public static class BSTRUCTURE
    {
        #region Functions
        #region BSTRUCTURE Function Definition
        /// <summary>
        /// Sets both Overloads and Parameters. Overloads holds a single entry, and Parameters holds
        /// four in written order: Deal Type, SETTINGSOVERRIDE, CUSTOMID, AlwaysRefresh. The
        /// visibility array has one entry, naming the Excel add-in host and the function
        /// registration assist list. Unlike the Id and DisplayName, the short and long descriptions
        /// here are different strings.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            #region Function-Level
            Id = "BSTRUCTURE"
            ,BbFunctionReturnType = BbFunctionReturnTypes.BbResult
            ,DisplayName = "BSTRUCTURE"
            ,ShortDescription = "Enables users to structure derivatives deals by specifying term sheet level details."//Function Description
            ,LongDescription = "Get Deal Info."
            ,FunctionListVisibilities = new[]
                    {
                        new FunctionListVisibility(HostingAppEnum.ExcelAddIn, UiListEnum.FunctionRegAssist)
                    }
            #endregion
            #region Overloads-Level
            ,Overloads = new List<IFunctionOverloadMetadata>
            {
                #region Overload:  BSTRUCTURE.stk
                new FunctionOverloadMetadata
                {
                    // The overload Id is the function Id with a .stk suffix, its DisplayName is a
                    // separate readable label, and ApiRegistryId is stored exactly as written.
                    // ParameterOverloads holds one entry, which names only Deal Type.
                    Id = "BSTRUCTURE.stk"
                    ,DisplayName = "BSTRUCTURE - STK"
                    ,ApiRegistryId = "OFCFB:IsEnabled4SWPM"
                    #region ParameterOverloads-Level
                    ,ParameterOverloads = new List<IParameterOverloadMetadata>
                    {
                        #region Dependent Parameter Overload
                        new ParameterOverloadMetadata
                        {
                            // This Id is the same string as the Deal Type parameter's Id under
                            // Parameters, including the space and casing, so renaming one without
                            // the other leaves them different. The provider service name is the
                            // enum member's name from ToString. AcceptanceTests is read from
                            // SharedDefinitions.DealTypeAcceptanceTests when the field initializer
                            // runs, not defined inline.
                            Id             = "Deal Type"
                            ,OptionalParameterProviderServiceName = DynamicParameterServicesEnum.StructureDealsWebService.ToString()
                            ,AcceptanceTests =  SharedDefinitions.DealTypeAcceptanceTests
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #region Parameters-Level
            ,Parameters = new List<IParameterMetadata>
            {
                #region Parameter DealType

                new ParameterMetadata
                {
                    // Deal Type is mandatory and takes one string, while SETTINGSOVERRIDE and
                    // CUSTOMID are explicitly optional single strings. AlwaysRefresh sets only
                    // three things: its Id, a literal PrototypeParameterId equal to that Id, and a
                    // LongDescription. It has no DisplayName, ShortDescription, ValueType or
                    // MaxValueCount of its own.
                    Id             = "Deal Type"
                    ,MaxValueCount      = 1
                    ,ValueType          = typeof(string)
                    ,BbParameterDataType = BbParameterDataTypeEnum.StandardDataType
                    ,IsMandatory        = true
                    ,DisplayName        = "Deal Type"
                    ,ShortDescription   = "Name of the deal type or fully formed tail"
                    ,LongDescription    = @"Name of the deal type or fully formed tail i.e. “fxfl”, “dg –flr”, “blan”, etc."
                }

                #endregion
                #region Parameter SettingsOverride
                ,new ParameterMetadata
                {
                    Id = "SETTINGSOVERRIDE"
                    ,MaxValueCount = 1
                    ,ValueType = typeof(string)
                    ,BbParameterDataType = BbParameterDataTypeEnum.StandardDataType
                    ,IsMandatory = false
                    ,DisplayName = "SETTINGSOVERRIDE"
                    ,ShortDescription = @"Override default settings for this deal."
                    ,LongDescription = @"Override default settings for this deal."
                }
                #endregion
                #region Parameter CUSTOMID
                ,new ParameterMetadata
                {
                    Id = "CUSTOMID"
                    ,MaxValueCount = 1
                    ,ValueType = typeof(string)
                    ,BbParameterDataType = BbParameterDataTypeEnum.StandardDataType
                    ,IsMandatory = false
                    ,DisplayName = "CUSTOMID"
                    ,ShortDescription = @"Allows user to specify a different output ID for this formula."
                    ,LongDescription = "Allows user to specify a different output ID for this formula i.e. “MyFxFlDeal 123”. The default output is the deal type followed by a random number such as “FXFL 48623”, “BLAN 32”, etc."
                }
                #endregion
                #region Parameter AlwaysRefresh
                ,new ParameterMetadata
                {
                    Id = "AlwaysRefresh"
                    ,PrototypeParameterId = "AlwaysRefresh"
                    ,LongDescription = "This parameter has no value and should only appear by itself. When present, it forces the function to bypass the data cache and let the request be sent to the server, thus getting new data each time. This only takes effect when the corresponding checkbox for the BSWPM/BDLIB function is CHECKED under Talrotro Tab -> Options -> Functions -> Use Data Cache. This parameter allows a per-cell control of cache behavior."
                }
                #endregion
            }
            #endregion
        };
        #endregion          
        #endregion
    }
    #endregion
}
