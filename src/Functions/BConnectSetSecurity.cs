/*
 * Declares the metadata for the spreadsheet function BTCSET as one static FunctionMetadata value
 * that other code reads; there are no methods, and nothing runs beyond the field's initializer.
 * The function returns an array and has an entry in Excel's function list under the
 * English-language condition. It takes two mandatory parameters, in this order: a security whose
 * settings come from the shared prototype, and a single string naming a group, whose suggested
 * values come from an async provider.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary> Definition of Talrotro function BTCSET. </summary>
    public static class BConnectSetSecurity
    {
        /// <summary>
        /// Built once by the static initializer the first time the class is used. The help id and
        /// hint text apply to the function as a whole; the second parameter also carries its own
        /// help id. Parameters are listed Security first, then GroupName. The array return type
        /// means callers should expect a range of values rather than one cell.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id                 = "BTCSET",
            BbFunctionReturnType = BbFunctionReturnTypes.Array,
            BbHelpId           = "3359326",
        
            DisplayName        = "BTCSET",
        
            ShortDescription   = "Update a group of Launchpad components based on a security",
        
            LongDescription    = "Update a group of Launchpad components based on a security",
        
            HintText           =  "Ctrl Q to reference a cell, or for free text.",
        
            FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.When_language_is_English) },
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Takes its type, display text and lookup from the shared "SecurityParameter"
                    // prototype, so only the id and mandatory flag are set here. GroupName draws
                    // its suggested values from the Background provider, as BTCGET's does,
                    // named by ToString().
                    Id = "Security",
                    PrototypeParameterId = "SecurityParameter",
                    IsMandatory = true
                },

                new ParameterMetadata
                {
                    Id = "GroupName",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    IsMandatory = true,
                    BbHelpId           = "3359330",
              
                    DisplayName = "GroupName",
                
                    ShortDescription = "Launchpad group name",
                
                    LongDescription = "Specify the name of the Launchpad group which will be updated by the security. Returns error if the group name doesn’t exist",
                    AsyncValuesServiceProviderName = SetProviderServices.Background.ToString()

                }

            }
        };
    }

}
