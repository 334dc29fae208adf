/*
 * Describes BTCWCREATE, a Scalar Excel function in the BbPlex list that builds a new worksheet
 * from tickers in the spreadsheet. It takes two mandatory parameters based on the StringParameter
 * prototype: a free-text name for the new worksheet and the cell address or range holding the
 * tickers. No acceptance tests are attached, so the metadata itself places no limit on either
 * value.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWCREATE
    {
        /// <summary>
        /// Same shape as BTCWAPPEND, except that the first parameter is a name rather than an
        /// existing worksheet ID.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWCREATE" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Scalar ,
			BbHelpId = "3579756" ,
			DisplayName = "BTCWCREATE" ,
			ShortDescription = "Creates a new Talrotro worksheet containing securites selected in Microsoft Excel." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
				new ParameterMetadata {
					// Its long description says any text is accepted for the name.
					Id = "WorksheetName" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3579767" ,
					IsMandatory = true ,
					DisplayName = "WorksheetName" ,
					ShortDescription = "Name of the new worksheet" ,
					LongDescription = "Specifies the name to be assigned to the newly created Talrotro worksheet.\n\nValid values include any string of text.\nFor example, 'Active Securities'." ,
					
				} ,
				new ParameterMetadata {
					Id = "SecurityLocation" ,
					PrototypeParameterId = "StringParameter" ,
					BbHelpId = "3579763" ,
					IsMandatory = true ,
					DisplayName = "SecurityLocation" ,
					ShortDescription = "Location of security tickers in Excel spreadsheet." ,
					LongDescription = "Specifies the cells in the Excel spreadsheet that contain security tickers you want to import to a new Talrotro worksheet.\n\nValid values include Excel cell addresses or ranges of addresses.\nFor example: 'A1', 'A1:A99'." ,
					
				} ,
			}
	    };

		
	}
}
