/*
 * Describes BTCWAPPEND for the function builder: a Scalar-returning Excel function in the BbPlex
 * list that adds tickers from spreadsheet cells to an existing worksheet. It takes two mandatory
 * parameters: the target worksheet's ID and the location of the cells. Both parameters name the
 * StringParameter prototype instead of declaring their own value type. Each has its own help id
 * and a long description with an example value.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWAPPEND
    {
        /// <summary>
        /// The list holds WorksheetID before SecurityLocation, the same order BTCWREMOVE and
        /// BTCWREPLACE use.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWAPPEND" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Scalar ,
			BbHelpId = "3595051" ,
			DisplayName = "BTCWAPPEND" ,
			ShortDescription = "Adds one or more securities selected in Microsoft Excel to a specified Talrotro worksheet." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// The long description asks for an existing ID with a 'w-' prefix, but no
					// acceptance test or constraint here checks that format.
					Id = "WorksheetID" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595059" ,
					IsMandatory = true ,
					DisplayName = "WorksheetID" ,
					ShortDescription = "Talrotro worksheet ID" ,
					LongDescription = "Specifies the ID number of the Talrotro worksheet you want to edit.\n\nValid values include any existing Talrotro worksheet ID number preceded by 'w-'.\nFor example, 'w-BBCC69230591479890F1F660FE284FE8'." ,
					
				} ,
				new ParameterMetadata {
					Id = "SecurityLocation" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595056" ,
					IsMandatory = true ,
					DisplayName = "SecurityLocation" ,
					ShortDescription = "Location of security tickers in Excel spreadsheet." ,
					LongDescription = "Specifies the cells in the Excel spreadsheet that contain security tickers you want to add to the Talrotro worksheet.\n\nValid values include Excel cell addresses or ranges of addresses.\nFor example: 'A1', 'A1:A99'." ,
					
				} ,
			}
	    };

		
	}
}
