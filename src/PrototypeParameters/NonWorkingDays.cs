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
	public static class NonWorkingDays
	{
		/// <summary>
		/// The Non Working Days parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "NonWorkingDays", 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "NonWorkingDays", 
			ShortDescription = "A list of non-working days used when calculating the date to import.", 
			LongDescription = "A list of non-working days used when calculating the date to import."+
				"\n" +
				"\n" +
				"Valid entries include Mon, Tue, Wed, Thu, Fri, Sat, and Sun. Each entry is separated by a space."+
				"\n" +
				"\n" +
				"For example, " + "\"" + "NonWorkingDays=Mon Tue" + "\"" +  "." +
				"\n" +
				"\n" + 
				"The default value is " + "\"" + "Sat Sun" + "\"" +  ", which indicates a default Monday-Friday trading week and " +
				"represents Saturday and Sunday as non-working days."
		};
	}
}
