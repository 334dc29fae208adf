/*
 * Declares, as data only, the registration metadata for one spreadsheet function. It builds a
 * single static FunctionMetadata object holding the function's identity, descriptions, return
 * type, where it is listed, and an ordered list of five parameter definitions. No logic runs here
 * beyond building that object; anything that needs these values reads BMARKETPARAM.Function.
 * Object ID is the one parameter set to IsMandatory true, and three of the others take their value
 * rules from named prototypes.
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
    /// Static holder class. The metadata lives in one public static field, so every reader of
    /// BMARKETPARAM.Function gets the same instance, which the field initializer builds before its
    /// first use.
    /// </summary>
    public static class BMARKETPARAM
    {
        #region Functions
        #region BMARKETPARAM Function Definition

        /// <summary>
        /// Id and DisplayName are the same string. The visibility array has one entry, naming the
        /// Excel add-in host and the function registration assist list. Parameters is a List, so
        /// its entries keep the order written below: Object ID, FILTERTARGET, Headers, Dir, Model.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            #region Function-Level
            Id = "BMARKETPARAM"
            ,BbFunctionReturnType = BbFunctionReturnTypes.BbResult
            ,DisplayName = "BMARKETPARAM"
            ,ShortDescription = "Outputs market parameter information."
            ,LongDescription = "Get Market Parameter Info."
            ,FunctionListVisibilities = new[]
                    {
                        new FunctionListVisibility(HostingAppEnum.ExcelAddIn, UiListEnum.FunctionRegAssist)
                    }
            #endregion
            #region Parameters-Level
            ,Parameters = new List<IParameterMetadata>
            {
                #region Parameter Req
                new ParameterMetadata
                {
                    // Object ID is the one parameter here set to IsMandatory true, and it is
                    // capped at one string value. FILTERTARGET, Headers and Dir set no ValueType
                    // or MaxValueCount of their own; instead each names a prototype by the enum
                    // member's name from ToString, TrueFalseOneZero for the first two and
                    // Direction for Dir. Model, by contrast, is explicitly optional and sets
                    // MaxValueCount to uint.MaxValue, 4294967295, the highest count the field can
                    // express.
                    Id = "Object ID"
                    ,MaxValueCount = 1
                    ,ValueType = typeof(string)
                    ,BbParameterDataType = BbParameterDataTypeEnum.StandardDataType
                    ,IsMandatory = true
                    ,DisplayName = "Object ID"
                    ,ShortDescription = @"Points to a BSWPM or BDLIB object ID."
                    ,LongDescription = @"Points to a BSWPM or BDLIB object ID."
                }

                #endregion
                #region Parameter FILTERTARGET

                ,new ParameterMetadata
                {
                    Id = "FILTERTARGET"                             
                    ,PrototypeParameterId = ParameterProtoTypesEnum.TrueFalseOneZero.ToString()
                    ,DisplayName = "FILTERTARGET"
                    ,ShortDescription = @"Displays only the target parameters."
                    ,LongDescription = "Displays only the target parameters."
										+ "\n\nValid values are \"True/1\" or \"False/0\"."
										+ "\n\nFor example, \"FILTERTARGET=False\".\n"
                }
                #endregion
                #region Parameter Headers
                ,new ParameterMetadata
                {
                    Id = "Headers"                             
                    ,PrototypeParameterId = ParameterProtoTypesEnum.TrueFalseOneZero.ToString()

                    ,DisplayName = "Headers"
                    ,ShortDescription = @"Displays the table headers"
                    ,LongDescription = @"Values are TRUE/1 or FALSE/0. Displays the table headers"
                }
                #endregion
                #region Parameter Dir
                ,new ParameterMetadata
                {
                    Id = "Dir"                             
                    ,PrototypeParameterId = ParameterProtoTypesEnum.Direction.ToString()
                    ,DisplayName = "Dir"
                    ,ShortDescription = @"Displays the table vertically or horizontally."
                    ,LongDescription = @"Values are H or V. Displays the table vertically or horizontally."
                }
                #endregion
                #region Parameter Model
                ,new ParameterMetadata
                {
                    Id = "Model"
                    ,DisplayName = "Model"
                    ,MaxValueCount      = uint.MaxValue
                    ,ValueType          = typeof(string)
                    ,BbParameterDataType = BbParameterDataTypeEnum.StandardDataType
                    ,IsMandatory        = false
                    ,ShortDescription   = @"Displays only the parameters relating to a specific model."
                    ,LongDescription    = @"Displays only the parameters relating to a specific model."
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
