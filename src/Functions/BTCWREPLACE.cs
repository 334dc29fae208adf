/*
 * Describes BTCWREPLACE, a Scalar Excel function in the BbPlex list that swaps a worksheet's
 * securities for tickers read from spreadsheet cells. Its two mandatory parameters, WorksheetID
 * and SecurityLocation, use the StringParameter prototype. They match those of BTCWAPPEND and
 * BTCWREMOVE except for the help ids and the SecurityLocation wording.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWREPLACE
    {
        /// <summary>
        /// Each of the three editing functions holds its own copy of the WorksheetID and
        /// SecurityLocation texts, so a change to one copy is not picked up by the others.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWREPLACE" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Scalar ,
			BbHelpId = "3595055" ,
			DisplayName = "BTCWREPLACE" ,
			ShortDescription = "Replaces securities in the specified Talrotro worksheet with selected securities in Excel." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// The help id and description follow the same pattern as the other editing
					// functions, and no value constraint is declared.
					Id = "WorksheetID" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595061" ,
					IsMandatory = true ,
					DisplayName = "WorksheetID" ,
					ShortDescription = "Talrotro worksheet ID" ,
					LongDescription = "Specifies the ID number of the Talrotro worksheet you want to edit.\n\nValid values include any existing Talrotro worksheet ID number preceded by 'w-'.\nFor example, 'w-BBCC69230591479890F1F660FE284FE8'." ,
					
				} ,
				new ParameterMetadata {
					Id = "SecurityLocation" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595058" ,
					IsMandatory = true ,
					DisplayName = "SecurityLocation" ,
					ShortDescription = "Location of security tickers in Excel spreadsheet." ,
					LongDescription = "Specifies the cells in the Excel spreadsheet that contain security tickers you want to replace the existing securities with in the Talrotro worksheet.\n\nValid values include Excel cell addresses or ranges of addresses.\nFor example: 'A1', 'A1:A99'." ,
					
				} ,
			}
	    };

		
	}
}
