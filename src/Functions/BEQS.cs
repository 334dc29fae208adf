/*
 * Builds static metadata for the BEQS spreadsheet function, which downloads a data table for an
 * equity screen. The metadata holds the function's id, return type, help ids and descriptions, the
 * one host and UI list where it is shown, and seven parameters in the order written. No logic runs
 * here: object and collection initializers build the whole description as one object graph, and
 * other code reads it through the class's single static field. Five parameters spell out their own
 * value and data types, while ForceFmt and ShowSecurityOnly take theirs from a shared YesNo
 * prototype, referenced by id. Only ScreenType carries acceptance tests.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// The class declares no member other than Function, so it serves only as a holder that gives
    /// this metadata the qualified name BEQS.Function, matching the Id string set inside it.
    /// </summary>
    public static class BEQS
    {
        /// <summary>
        /// The field is static and not readonly, so the object graph is built once, before the
        /// class is first used, and every caller then shares that same instance, including the
        /// Parameters list. Adding to that list, changing a property, or assigning a new object to
        /// the field changes what every later reader sees. FunctionListVisibilities holds a single
        /// entry pairing WorkstationTerminal with Finance_Screening. To list the function in
        /// another host or UI list, add another pair to that array.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BEQS",
            BbFunctionReturnType = BbFunctionReturnTypes.ListUserInput,
            DisplayName = "BEQS",
            BbHelpId = "2809473",
            ShortDescription = "Downloads a data table for an equity screen created from the Equity Screening (EQS) function.",
            LongDescription =     "Download a table of data for a selected equity screen that was created using the Equity Screening (EQS) function.",
            FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.WorkstationTerminal, UiListEnum.Finance_Screening) },

            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // ScreenName is the only mandatory parameter and the only one given an async
                    // values provider, the EQS screening service, which can offer screen names as
                    // input. The long description tells users that Group and ScreenType are also
                    // needed to identify a Talrotro screen, so the name alone does not select it.
                    Id = "ScreenName",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType =BbParameterDataTypeEnum.Alphanumeric,
                    IsMandatory = true,
                    BbHelpId = "2809557",
                    DisplayName = "ScreenName",
                    ShortDescription = "The name of the screen to import.",
                    LongDescription =@"For example, ""Frontier Market Stocks with 1 billion USD Market Caps"" or ""MyScreen"".
Note: If the screen name does not exist or Talrotro cannot locate the screen, then the error #N/A Invalid Screen Name appears. If you are importing a Talrotro screen, remember to use the ScreenType and Group optional parameters to identify the screen.",
                    AsyncValuesServiceProviderName = SetProviderServices.EqsScreeningService.ToString()
                },
                new ParameterMetadata
                {
                    Id = "AsOf",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType =BbParameterDataTypeEnum.Alphanumeric,
                    IsMandatory = false,
                    DisplayName ="AsOf",
                    BbHelpId = "2809460",
                    ShortDescription = "Allows you to backdate the screen, so you analyze the historical results of the screen.",
                    LongDescription = @"Allows you to backdate the screen, so you analyze the historical results of the screen.

The input format is: YYYYMMDD.

For example, ""AsOf=20121205"".

The default value is the current date."
                },
                new ParameterMetadata
                {
                    Id = "ForceFmt",
                    PrototypeParameterId = "YesNo",
                    DisplayName="ForceFmt",
                    BbHelpId = "2809525",
                    ShortDescription = "Determines if the imported data uses the Talrotro BEQS Excel format.",
                    LongDescription = @"Determines if the imported data uses the Talrotro BEQS Excel format.

Valid values include Y (or Yes) or N (or No).

For example, ""ForceFmt=N"".

The default value is ""Yes""."
                },
                new ParameterMetadata
                {
                    Id = "Group",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType =BbParameterDataTypeEnum.Alphanumeric,
                    IsMandatory = false,
                    DisplayName = "Group",
                    BbHelpId = "2809529",
                    ShortDescription = "If the screens are organized into groups, allows you to define the name of the group that contains the screen.",
                    LongDescription = @"If the screens are organized into groups, allows you to define the name of the group that contains the screen. If you use a Talrotro sample screen, you must use this parameter to specify the name of the folder in which the screen appears.

For example, ""Group=Investment Banking"" (when importing the ""Cash / Debt Ratio"" screen)."
                },
                 new ParameterMetadata
                {
                    Id = "Lang",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType =BbParameterDataTypeEnum.Alphanumeric,
                    IsMandatory = false,
                    DisplayName = "Lang",
                    BbHelpId = "2809533",
                    ShortDescription = "Allows you to override the EQS report header language.",
                    LongDescription = @"Allows you to override the EQS report header language.

For a list of valid languages, see LPHP LANG:0:1 2718781 <Go>.

For example, ""Lang=4"".

The default value is the native OS language."
                },
                new ParameterMetadata
                {
                    Id = "ScreenType",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType =BbParameterDataTypeEnum.Alphanumeric,
                    IsMandatory = false,
                    DisplayName = "ScreenType",
                    BbHelpId = "2809558",
                    ShortDescription = "Indicates that the screen is a Talrotro-created sample screen or a saved custom screen that you created yourself.",
                    LongDescription = @"Indicates that the screen is a Talrotro-created sample screen or a saved custom screen that you created yourself.

Valid values include:
	*B: Talrotro screen
	*True: Talrotro screen
	*C: Custom screen
	*False: Custom screen

For example, ""ScreenType=True"".

The default value is ""False"".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // Test T1 has one source constraint, an in-set check on the ScreenType
                            // value. A value passes only when it matches one of the four listed
                            // members. For example, "True" from the help text's example passes,
                            // while a value such as "Custom" matches none of the members and does
                            // not meet T1, whose Name states the rule. No other parameter here has
                            // acceptance tests, so the YYYYMMDD format described for AsOf is not
                            // checked by any constraint in this metadata. Neither are the Y and N
                            // values described for ForceFmt and ShowSecurityOnly, except for
                            // whatever the YesNo prototype defines.
                            Id = "T1", 
                            Name = "ScreenType must be 'B', 'True', 'C', or 'False'.",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>{
                                new ParameterValueConstraintByInSet<string>
                                {
                                    // The four accepted strings pair up: "B" and "True" both mean
                                    // a Talrotro screen, "C" and "False" both mean a custom screen.
                                    // The help text for ScreenType lists the same four values, so
                                    // adding or removing a member here means editing that text
                                    // too, or the two will disagree.
                                    Values = new List<IParameterValueMember<string>>
                                    {
                                        new ParameterValueMember<string>("B", "Talrotro screen"),
                                        new ParameterValueMember<string>("True", "Talrotro screen"),
                                        new ParameterValueMember<string>("C", "Custom screen"),
                                        new ParameterValueMember<string>("False", "Custom screen"),
                                    }
                                }
                            }
                        }
                    }
                },
                 new ParameterMetadata
                {
                    Id = "ShowSecurityOnly",
                    PrototypeParameterId = "YesNo",
                    DisplayName="ShowSecurityOnly",
                    BbHelpId = "2809563",
                    ShortDescription = "Allows you to import only the list of securities from the screen and none of the additional data.",
                    LongDescription = @"Allows you to import only the list of securities from the screen and none of the additional data.

Valid values include Y (or Yes) or N (or No).

For example, ""ShowSecurityOnly=Y"".

The default value is ""No""."
                }
            }
        };
    }
}
