/*
 * Declares the metadata for the BTCGET function, which its descriptions tie to subscribing to
 * security changes in a launchpad group. Beyond the common fields, it sets an ApiRegistryId
 * string, a hint text and two parameters: a mandatory group name and an optional notify flag.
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
	/// A holder class whose single Function field is the definition.
	/// </summary>
	public static class BTCGET
	{
		/// <summary>
		/// ApiRegistryId is a plain string key stored on the metadata; the remaining fields follow
		/// the same layout as the other function definitions.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata 
		{
			Id = "BTCGET",
			BbFunctionReturnType = BbFunctionReturnTypes.Array,
			BbHelpId = "3395045",
			DisplayName = "BTCGET",
			ApiRegistryId = "OFCDATA:IS_BTCGET_ENABLED",
			ShortDescription = "Subscribe to security change on launchpad group",
			LongDescription = "Subscribe to security change on launchpad group",
			HintText = "Ctrl Q to reference a cell, or for free text.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(Excel, List) },
			
			Parameters = new List<IParameterMetadata>
			{
				new ParameterMetadata()
				{
					// GroupName is one mandatory string. Its async value provider name is the text
					// returned by ToString on SetProviderServices.Background, so renaming that
					// enum member changes the stored string.
					Id = "GroupName",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Array,
					BbHelpId = "3379709",
					IsMandatory = true,
					DisplayName = "Group Name",
					ShortDescription = "Launchpad group name",
					LongDescription = "Specify the name of the Launchpad group to subscribe for security change. Returns error if the group doesn’t exist in the loaded launchpad view",
					AsyncValuesServiceProviderName = SetProviderServices.Background.ToString(),
				},
				new ParameterMetadata()
				{
					Id = "Notify",
					PrototypeParameterId = "TrueFalseYN",
					MaxValueCount = 1,
					BbHelpId = "3407069",
					IsMandatory = false,
					DisplayName = "Notify",
					ShortDescription = "Notify on security change",
					LongDescription = "Notifies on security change for the specified group",
				}
			},
		};
	}
}
