/*
 * Declares the metadata for the spreadsheet function BTCRUN as one static FunctionMetadata value
 * that returns an array and carries a registry id alongside its help and display fields. It takes
 * five parameters in order: a mnemonic string, a panel number, a tail string and two security
 * strings. The panel is an integer checked by one acceptance test that admits only the values 1 to
 * 4. The last three parameters are flagged mandatory but may also be left out of the call or left
 * empty. Both security parameters draw their suggestions from the Securities provider.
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
    /// <summary> Definition of Talrotro function BTCRUN. </summary>
    public static class BTCRUN
    {
        /// <summary>
        /// ApiRegistryId holds a registry key string that this definition sets. The rest of the
        /// top-level fields follow the same pattern as BTCSET: an array return, a function-level
        /// help id, and an Excel list entry under the English-language condition.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id                 = "BTCRUN",
            BbFunctionReturnType = BbFunctionReturnTypes.Array,
            BbHelpId           = "3395046",
        
            DisplayName        = "BTCRUN",

            ApiRegistryId      = "OFCDATA:IS_BTCRUN_ENABLED",
        
            ShortDescription   = "Runs Talrotro Terminal function in specified panel",
        
            LongDescription    = "Runs Talrotro Terminal function in specified panel",
        
            HintText           =  "Ctrl Q to reference a cell, or for free text.",
        
            FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.When_language_is_English) },
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Mnemonic is mandatory and single-valued, and it does not set
                    // MayHaveEmptyValue. This sets it apart from Tail, Security1 and Security2,
                    // which all allow an empty value and may be omitted from the call.
                    Id = "Mnemonic",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    BbHelpId           = "3395049",
                    IsMandatory = true,
              
                    DisplayName = "Mnemonic",
                
                    ShortDescription = "Talrotro function mnemonic",
                
                    LongDescription = "The mnemonic name of a Talrotro function",

                },

                new ParameterMetadata
                {
                    Id = "Panel",
                    MaxValueCount = 1,
                    ValueType = typeof(int),
                    BbParameterDataType = BbParameterDataTypeEnum.Integer,
                    AcceptanceTests    = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // "T1" is the only acceptance test on Panel. Its Name text states the
                            // rule, and its single in-set constraint enforces it against this
                            // parameter's own value. Changing the allowed panels means editing
                            // both the Name text and the member list below, and also the Panel
                            // LongDescription, which repeats the range.
                            Id                 = "T1",
                            Name               = "Panel must be in range: 1 through 4",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<int>
                                {
                                    // The allowed set is exactly the four members listed, each
                                    // pairing an int with a label. For example, 3 matches the
                                    // member shown as "Panel 3" and passes. Values such as 0 or 5
                                    // match no member, and 2.5 cannot arise because the ValueType
                                    // is int. Order in the list follows the panel numbers.
                                    Values             = new List<IParameterValueMember<int>>
                                    {
                                        new ParameterValueMember<int>(1, @"Panel 1")
                                        {
                                            // Each member sets IsValueLiteral to true, and the
                                            // four members differ only in the number and its
                                            // label. A further panel would be one more entry of
                                            // the same form, and T1's Name and the parameter's
                                            // LongDescription would both need updating to match.
                                            IsValueLiteral     = true
                                        },

                                        new ParameterValueMember<int>(2, @"Panel 2")
                                        {
                                            IsValueLiteral     = true
                                        },

                                        new ParameterValueMember<int>(3, @"Panel 3")
                                        {
                                            IsValueLiteral     = true
                                        },

                                        new ParameterValueMember<int>(4, @"Panel 4")
                                        {
                                            IsValueLiteral     = true
                                        }

                                    }
        
                                }
        
                            }
        
                        },

                    },
                    BbHelpId           = "3395052",
                    IsMandatory = true,
              
                    DisplayName = "Panel",
                
                    ShortDescription = "Talrotro terminal panel",
                
                    LongDescription = "Talrotro terminal panel to run the Talrotro function. Should be integer from  1 to 4.",
                    QuoteMode = QuoteModeEnum.SingleQuoted,

                },

                new ParameterMetadata
                {
                    Id = "Tail",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    BbHelpId           = "3398189",
                    MayBeOmittedFromBbFunctionCall = true,
                    IsMandatory = true,
                    MayHaveEmptyValue = true,
              
                    DisplayName = "Tail",
                
                    ShortDescription = "Talrotro function tail",
                
                    LongDescription = "Tail for the Talrotro function",

                },

                new ParameterMetadata
                {
                    Id = "Security1",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    ParameterSemantics = ParameterSemanticsEnum.Security,
                    BbHelpId           = "3397367",
                    MayBeOmittedFromBbFunctionCall = true,
                    IsMandatory = true,
                    MayHaveEmptyValue = true,
              
                    DisplayName = "Security1",
                
                    ShortDescription = "Talrotro function security",
                
                    LongDescription = "Security for the Talrotro function",
                    AsyncValuesServiceProviderName = SetProviderServices.Securities.ToString()

                },

                new ParameterMetadata
                {
                    Id = "Security2",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    ParameterSemantics = ParameterSemanticsEnum.Security,
                    BbHelpId           = "3397368",
                    MayBeOmittedFromBbFunctionCall = true,
                    IsMandatory = true,
                    MayHaveEmptyValue = true,
              
                    DisplayName = "Security2",
                
                    ShortDescription = "Talrotro function second security",
                
                    LongDescription = "Second security for the Talrotro function",
                    AsyncValuesServiceProviderName = SetProviderServices.Securities.ToString()

                }

            }
        };
    }

}
