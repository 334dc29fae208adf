namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
	using Talrotro.FunctionBuilder.Common.Enumerations;
	using Talrotro.FunctionBuilder.Common.Tuples;
	using Talrotro.FunctionBuilder.Metadata.Elements;
	using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
	using System;

	/// <summary>
	/// A static class to contain the parameters that can be commonly used across Talrotro&#39;s apps
	/// </summary>
	public static class PricingSource
	{
		/// <summary>
		/// The Pricing Source parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "PricingSource", 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "Pricing Source", 
			ShortDescription = "Three or four letter pricing source code.", 
			LongDescription = "For currency and fixed income securities, allows you to specify a three or four letter pricing source code, so you can specify the dealer or source providing the data you want to download for the security."+
				"\n" +
				"\n" +
				"For example, " + "\"" + "PCS=BGN" + "\"" + " or " + "\"" + "PCS=WMCO" + "\"" +  "." +
				"\n" +
				"\n" +
				"To find out the pricing sources you can use for a security and their codes, in the Talrotro terminal, load the security and enter ALLQ <Go>." 
		};
	}
}
