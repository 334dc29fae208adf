/*
 * Declares the shared end-date parameter as a static ParameterMetadata holding a single DateTime
 * value of DateType. Its one acceptance test lists five entry modes: typed text, a calendar, a
 * period search, an offset from the start date, and the BToday() formula string. It mirrors
 * StartDateParameter. The two differ only in the relative entry and in the app exclusion on the
 * formula entry, so compare both when editing a shared entry.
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
	public static class EndDateParameter
	{
		/// <summary>
		/// The End Date parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "EndDateParameter", 
			MaxValueCount = 1, 
			ValueType = typeof(DateTime),
			BbParameterDataType = BbParameterDataTypeEnum.DateType, 
			DisplayName = "Date", 
			AcceptanceTests = new List<IParameterAcceptanceTest>() 
			{ 
				new ParameterAcceptanceTest()
				{
					// The Id "T1" and the Name "Date List Items" are the same as in
					// DateListParameter and StartDateParameter.
					Id = "T1", 
					Name = "Date List Items",
					SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
					{
						new ParameterValueConstraintByAnthing<string>()
						{
							// All members except the formula pass string.Empty as the description
							// and differ only by their Action. The formula entry instead sets
							// AltValue to the same text as its key, with IsValueLiteral set.
							Values = new List<ParameterValueMember<string>>()
							{
								new ParameterValueMember<string>("As Typed", string.Empty) 
								{ 
									// "As Typed" is the only member flagged IsDefaultValue. It is
									// also the only member here that sets IsNotFilterable, and it
									// sets it to true.
									Action = KeyDescriptionActionEnum.AssocationSelectionConcatenation, 
									IsNotFilterable = true,
									IsDefaultValue = true
								},
								new ParameterValueMember<string>("Calendar", string.Empty) 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionLaunchCalendar 
								},
								new ParameterValueMember<string>("A Calendar or Fiscal Period", string.Empty) 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionLaunchSearch
								},
								new ParameterValueMember<string>("Relative to Start Date", string.Empty) 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionAddFromStartDate 
								},
								new ParameterValueMember<string>("BToday()", "A formula for today's date.")
								{
									AltValue = "BToday()", 
									IsValueLiteral = true
								},
							}
						}
					}
				}
			}
		};
	}
}
