namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
	using Talrotro.FunctionBuilder.Common.Enumerations;
	using Talrotro.FunctionBuilder.Common.Tuples;
	using Talrotro.FunctionBuilder.Metadata.Elements;
	using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// A static class to contain the parameters that can be commonly used across Talrotro&#39;s apps
	/// </summary>
	public static class Override
	{
		/// <summary>
		/// The Override parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "Override", 
			MayHaveOverrides = true, 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "Override", 
			ShortDescription = "", 
			LongDescription = "", 
			AcceptanceTests = new List<IParameterAcceptanceTest>() 
			{ 
				new ParameterAcceptanceTest()
				{
					// No value members are listed, so this test names the expected shape of a name
					// and value pair but offers no suggestions and rejects nothing. Overrides are
					// allowed through MayHaveOverrides, and the empty descriptions leave the
					// parameter with no help text.
					Id = "T1", 
					Name = "Name value pair", 
					SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
					{
						new ParameterValueConstraintByAnthing<string>()
						{
							// Values intentionally left out
						}
					}
				}
			}
		};
	}
}
