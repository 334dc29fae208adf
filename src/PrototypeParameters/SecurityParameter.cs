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
	public static class SecurityParameter
	{
		/// <summary>
		/// The Security Parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "SecurityParameter", 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			IsMandatory = true, 
			DisplayName = "Security", 
			ShortDescription = "A single, Talrotro security identifier.", 
			LongDescription = "A single, Talrotro security identifier in the following format:" + 
				"\n" + 
				"\t " + "<Name>[Exchange][Coupon][Maturity]<Yellow Key>[Type]" + 
				"\n" + 
				"\t " + "(Only the " + "<Name>" + " and " + "<Yellow Key>" + " parts are required.)" + 
				"\n" + "Name" + 
				"\t\t " + "Specifies the identifier of the security. If the " + "[Type]" + " part is absent, this is assumed to be the ticker " + 
				"\n" + "Exchange" + 
				"\t " + "2-character mnemonic e.g., UN is the NYSE, LN is the LSE " + 
				"\n" + "Coupon" + 
				"\t\t " + "Floating point number specifying the fixed of a bond. E.g., 5.125 in T 5.125 04/01/01 Corp " + 
				"\n" + "Maturity" + 
				"\t\t " + "Due date in mm/dd/yy mm/dd/yyyy mm/yy or mm/yyyy format. " + 
				"\n" + "Yellow Key" + 
				"\t " + "Govt Corp Mtge, M-Mkt Muni Pfd Equity Comdty or Curncy " + 
				"\n" + "Type" + 
				"\t\t " + "Specifies the kind of the [Name] used to identify given security. E.g.: " + 
				"\n" + 
				"\t\t " + "Cusip Isin Sedol1 Sedol2 Ticker etc." ,
			AsyncValuesServiceProviderName = SetProviderServices.Security.ToString()  
		};
	}
}
