/*
 * Describes BTCWGETALL, a Matrix-returning Excel function in the BbPlex list that lists the user's
 * worksheet IDs and names.
 */
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Common.Enumerations;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BTCWGETALL
    {
        /// <summary>
        /// The parameter list is empty rather than null, so code iterating Parameters sees zero
        /// entries for this function.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata {
			Id = "BTCWGETALL" ,
			BbFunctionReturnType = BbFunctionReturnTypes.Matrix ,
			BbHelpId = "3595052" ,
			DisplayName = "BTCWGETALL" ,
			ShortDescription = "Imports a list of your Talrotro worksheet Ids and names into Excel." ,
			FunctionListVisibilities = new Common.Tuples.FunctionListVisibility[] {
				new Common.Tuples.FunctionListVisibility(
					HostingAppEnum.Excel ,
					UiListEnum.BbPlex
				)
			} ,
			Parameters = new  List<IParameterMetadata> {
			}
	    };

		
	}
}
