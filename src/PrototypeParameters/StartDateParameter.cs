/*
 * Declares the shared start-date parameter as a static, single-value DateTime ParameterMetadata of
 * DateType. Its one acceptance test offers typed text, a calendar, a period search, an offset from
 * the end date, and the BToday() formula. It matches EndDateParameter except in two places. The
 * relative entry uses AssocationSelectionAddFromEndDate, and the formula entry lists
 * HostingAppEnum.Journal in AppExclusions.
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
	public static class StartDateParameter
	{
		/// <summary>
		/// The Start Date Parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "StartDateParameter", 
			MaxValueCount = 1, 
			ValueType = typeof(DateTime),
			BbParameterDataType = BbParameterDataTypeEnum.DateType, 
			DisplayName = "Date", 
			AcceptanceTests = new List<IParameterAcceptanceTest>() 
			{ 
				new ParameterAcceptanceTest()
				{
					// This is the sole acceptance test. Its Id and Name repeat those in
					// EndDateParameter and DateListParameter, so look it up through this
					// parameter.
					Id = "T1", 
					Name = "Date List Items",
					SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
					{
						new ParameterValueConstraintByAnthing<string>()
						{
							// Five members in list order. Only the last carries an AppExclusions
							// array, which has one entry, so the formula is marked as excluded for
							// Journal while the other four have no exclusion.
							Values = new List<ParameterValueMember<string>>()
							{
								new ParameterValueMember<string>("As Typed", string.Empty) 
								{ 
									// The typed-text entry is the single default and the only
									// member that sets IsNotFilterable, which it sets to true. The
									// other four leave both flags at the type's defaults.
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
								new ParameterValueMember<string>("Relative to End Date", string.Empty) 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionAddFromEndDate
								},
								new ParameterValueMember<string>("BToday()", "A formula for today's date.")
								{
									AltValue = "BToday()", 
									IsValueLiteral = true, 
									AppExclusions = new HostingAppEnum[] { HostingAppEnum.Journal }
								},
							}
						}
					}
				}
			}
		};
	}
}
