/*
 * Declares the metadata for the spreadsheet function BSAVE as one static FunctionMetadata value,
 * with no methods of its own. The function returns a single value and takes two string parameters:
 * a mandatory "Object ID" and an optional "CUSTOMID". It also declares one overload, "BSAVE.stk".
 * That overload refers back to the Object ID parameter by its id string and names a
 * dynamic-parameter service for it. So the Overloads list and the Parameters list are tied
 * together only by matching id text.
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
    /// <summary> Definition of Talrotro function BSAVE. </summary>
    public static class BSAVE
    {
        /// <summary>
        /// Scalar return type means the result is one value, unlike the array-returning functions
        /// in this folder. This definition sets no help id or hint text.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id                 = "BSAVE",
            BbFunctionReturnType = BbFunctionReturnTypes.Scalar,
        
            DisplayName        = "BSAVE",
        
            ShortDescription   = "BSave allows you to save the output of a BStructure formula (a Structure ID) or a BPrice formula (a Price ID).",
        
            LongDescription    = "BSave allows you to save the output of a BStructure formula (a Structure ID) or a BPrice formula (a Price ID).",
        
            FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.When_language_is_English) },
            Overloads = new List<IFunctionOverloadMetadata>
            {
                new FunctionOverloadMetadata
                {
                  // The overload's own id and display name differ from the function's. Its
                  // ParameterOverloads entry extends an existing parameter rather than declaring a
                  // new one.
                  Id = "BSAVE.stk",
                  DisplayName = "BSAVE - STK",
                  ParameterOverloads = new List<IParameterOverloadMetadata>
                    {
                      new ParameterOverloadMetadata
                      {
                        // This is the same string as the Id of the first entry in Parameters,
                        // space included, so renaming either one alone breaks the match. The
                        // service name is stored as the enum member's name via ToString(), so
                        // renaming that member changes the stored text.
                        Id = "Object ID",
                        OptionalParameterProviderServiceName = DynamicParameterServicesEnum.OptimizedVolumeModel.ToString()
                      }
                    }
                }
            },
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Mandatory, with at most one value, typed as string.
                    Id = "Object ID",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    IsMandatory = true,

                    DisplayName = "Object ID",
                
                    ShortDescription = "Points to a BSWPM or BDLIB object ID.",
                
                    LongDescription = "Points to a BSWPM or BDLIB object ID.",

                },

                new ParameterMetadata
                {
                    Id = "CUSTOMID",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    IsMandatory = false,
              
                    DisplayName = "CUSTOMID",
                
                    ShortDescription = "Allows user to specify a different output ID for this formula.",
                
                    LongDescription = "Allows user to specify a different output ID for this formula i.e. “MyPrice 123”. The default output is the pricing profile followed by the deal type followed by a random number such as “GREEKS FXFL 48623”, “BASIC BLAN 32”, etc."

                }

            }
        };
    }

}
