/*
 * Describes BTCWREMOVE, a Scalar Excel function in the BbPlex list that removes the tickers found
 * in given spreadsheet cells from an existing worksheet. It mirrors BTCWAPPEND parameter for
 * parameter: a worksheet ID and a cell location, both mandatory and both based on the
 * StringParameter prototype. Only the help ids and the long-description wording differ.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWREMOVE
    {
        /// <summary>
        /// Each of the three help ids here differs from those used in BTCWAPPEND and BTCWREPLACE.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWREMOVE" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Scalar ,
			BbHelpId = "3595054" ,
			DisplayName = "BTCWREMOVE" ,
			ShortDescription = "Removes selected securities in Excel from a specified Talrotro worksheet." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// This long description is word for word the one in BTCWAPPEND and
					// BTCWREPLACE.
					Id = "WorksheetID" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595060" ,
					IsMandatory = true ,
					DisplayName = "WorksheetID" ,
					ShortDescription = "Talrotro worksheet ID" ,
					LongDescription = "Specifies the ID number of the Talrotro worksheet you want to edit.\n\nValid values include any existing Talrotro worksheet ID number preceded by 'w-'.\nFor example, 'w-BBCC69230591479890F1F660FE284FE8'." ,
					
				} ,
				new ParameterMetadata {
					Id = "SecurityLocation" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3595057" ,
					IsMandatory = true ,
					DisplayName = "SecurityLocation" ,
					ShortDescription = "Location of security tickers in Excel spreadsheet." ,
					LongDescription = "Specifies the cells in the Excel spreadsheet that contain security tickers you want to remove from the Talrotro worksheet.\n\nValid values include Excel cell addresses or ranges of addresses.\nFor example: 'A1', 'A1:A99'." ,
					
				} ,
			}
	    };

		
	}
}
