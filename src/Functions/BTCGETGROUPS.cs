/*
 * Declares the metadata for BTCGETGROUPS, which has its own ApiRegistryId, returns an array and
 * takes no parameters.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using System;
using System.Collections.Generic;
using static Talrotro.FunctionBuilder.Common.Enumerations.HostingAppEnum;
using static Talrotro.FunctionBuilder.Common.Enumerations.UiListEnum;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// A holder class exposing the definition through its Function field.
	/// </summary>
	public static class BTCGETGROUPS
	{
		/// <summary>
		/// The Parameters list is empty but not null, so the function takes no arguments. Unlike
		/// the other definitions, this one sets no LongDescription.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata 
		{
			Id = "BTCGETGROUPS",
			ApiRegistryId = "OFCDATA:IS_BTCGETGROUPS_ENABLED",
			
			BbFunctionReturnType = BbFunctionReturnTypes.Array,
			BbHelpId = "3573891",
			DisplayName = "BTCGETGROUPS",
			ShortDescription = "Gets the launchpad groups for the current launchpad view.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(Excel, List) },
			
			Parameters = new List<IParameterMetadata>
			{
			},
		};
	}
}
