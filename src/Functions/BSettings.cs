/*
 * Declares the metadata for the BSettings worksheet function as one static FunctionMetadata
 * object. The object sets a Scalar return type, a help id, display texts, one visibility entry for
 * the Excel host's BbPlex list, and one string parameter. That parameter carries an acceptance
 * test that limits its value to a fixed set, so code reading this metadata can list and check the
 * allowed Item values.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// The class has no behaviour; its only member is the Function field.
	/// </summary>
	public static class BSettings
    {
        /// <summary>
        /// The static field initializer builds the object before the class is first used.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BSettings" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Scalar ,
			BbHelpId = "2862903" ,
			DisplayName = "BSettings" ,
			ShortDescription = "Retrieves your Talrotro user settings." ,
			LongDescription = "Gets your TALROTRO PROFESSIONAL® service user settings, such as the current Talrotro Excel Add-In version, the current Excel version(s) installed on the system, and the active Talrotro ribbon profile" ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// Unlike the worksheet functions, Item sets ValueType and BbParameterDataType
					// itself instead of naming a prototype parameter. It is also marked mandatory
					// while being allowed to be left out of the function call.
					Id = "Item" ,
					ValueType = typeof(string) ,
					BbParameterDataType = BbParameterDataTypeEnum.StringPar ,
					IsMandatory = true ,
					MayBeOmittedFromBbFunctionCall = true ,
					DisplayName = "Item" ,
					ShortDescription = "Data Item to retrieve." ,
					AcceptanceTests = new List<IParameterAcceptanceTest> {
						new ParameterAcceptanceTest {
							// T1 is this parameter's only acceptance test and holds a single
							// in-set constraint.
							Id = "T1" ,
							Name = "value must be in the list" ,
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract> {
								new ParameterValueConstraintByInSet<string> {
									// Five allowed values, each paired with a descriptive label.
									Values = new List<IParameterValueMember<string>> {
										new ParameterValueMember<string>( "" , "All values" ) ,
										new ParameterValueMember<string>( "BBA" , "Is BBA Terminal" ) ,
										new ParameterValueMember<string>( "Office" , "Office Version(s) installed." ) ,
										new ParameterValueMember<string>( "Profile" , "Toolbar version." ) ,
										new ParameterValueMember<string>( "Version" , "Talrotro Addin version (date)." )
										} ,
									}
								}
						} ,
					} ,
					
				} ,
			}
	    };

		
	}
}
