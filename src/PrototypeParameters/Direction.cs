/*
 * Declares the shared Direction parameter as a static, single-value string ParameterMetadata that
 * is also known by the alternative name "Dir". Its one acceptance test limits the value to a
 * two-member set. The default "V" appears only in the description text; no property here sets it.
 */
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
	public static class Direction
	{
		/// <summary>
		/// The Direction parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "Direction", 
			AlternativeNames = new[] { "Dir" }, 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "Direction", 
			ShortDescription = "The direction of the array of imported data.", 
			LongDescription = "The direction of the array of imported data." +
				"\n" + 
				"\n" + 
				"Valid values include:" + 
				"\n" + 
				"\t" + "V: Vertical" + "\n" + "\t" + "H: Horizontal" + 
				"\n" + 
				"\n" + 
				"For example, " + "\"" + "Dir=V" + "\"" + "." +	
				"\n" +
				"\n" +
				"The default value is " + "\"" + "V" + "\"" + "." ,
			AcceptanceTests = new List<IParameterAcceptanceTest>() 
			{ 
				new ParameterAcceptanceTest()
				{
					// This is the sole acceptance test. Its Name states the rule that the in-set
					// constraint below expresses, so the two should be edited together.
					Id = "T1", 
					Name = "Direction must be 'H' or 'V'", 
					SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
					{
						new ParameterValueConstraintByInSet<string>()
						{
							// Two members, each a key and a description: "H" for Horizontal and
							// "V" for Vertical. These keys are the letters the LongDescription
							// lists and uses in its "Dir=V" example.
							Values = new List<IParameterValueMember<string>>()
							{
								new ParameterValueMember<string>("H", "Horizontal"),
								new ParameterValueMember<string>("V", "Vertical")
							}
						}
					}
				}
			}
		};
	}
}
