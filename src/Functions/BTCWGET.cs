/*
 * Describes BTCWGET, which imports a worksheet's securities into Excel. It is declared with a
 * Matrix return type rather than Scalar. Its one mandatory parameter is the worksheet ID, typed
 * through the StringParameter prototype.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWGET
    {
        /// <summary>
        /// Matrix here, as in BTCWGETALL; the append, create, remove and replace functions use
        /// Scalar.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWGET" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Matrix ,
			BbHelpId = "3595053" ,
			DisplayName = "BTCWGET" ,
			ShortDescription = "Imports the securities in a Talrotro worksheet to Excel." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// Uses the same 'w-' ID format as the editing functions, with its own help id
					// and description wording.
					Id = "WorksheetID" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3579766" ,
					IsMandatory = true ,
					DisplayName = "WorksheetID" ,
					ShortDescription = "Talrotro worksheet ID" ,
					LongDescription = "Specifies the ID number of the Talrotro worksheet from which you want to import securities into Excel.\n\nValid values include any existing Talrotro worksheet ID number preceded by 'w-'.\nFor example, 'w-BBCC69230591479890F1F660FE284FE8'." ,
					
				} ,
			}
	    };

		
	}
}
