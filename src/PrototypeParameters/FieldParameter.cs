namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
	using Talrotro.FunctionBuilder.Common.Enumerations;
	using Talrotro.FunctionBuilder.Common.Tuples;
	using Talrotro.FunctionBuilder.Metadata.Elements;
	using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
	using Talrotro.FunctionBuilder.Metadata.Enumerations;
	using System;

	/// <summary>
	/// A static class to contain the parameters that can be commonly used across Talrotro&#39;s apps
	/// </summary>
	public static class FieldParameter
	{
		/// <summary>
		/// The Field Parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "FieldParameter", 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "Field", 
			ValueDisplayName = "Field", 
			ShortDescription = "The mnemonic representation of a field that Talrotro provides.", 
			AsyncValuesServiceProviderName = SetProviderServices.Field.ToString(), 
			AsyncOverridesServiceProviderName = SetProviderServices.FieldOverride.ToString() 
		};
	}
}
