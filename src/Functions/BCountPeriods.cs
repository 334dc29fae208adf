/*
 * Declares the metadata for the BCountPeriods worksheet function as one static FunctionMetadata
 * object. The object holds the function's identity, help id, descriptions, array return type and
 * Excel list visibility, plus six parameters in a fixed order: two mandatory dates, then period,
 * day-count basis, calendar and non-working days. Validation is expressed as data rather than
 * code. The period and day-count parameters each carry an acceptance test whose in-set constraint
 * lists the allowed strings. No logic runs here; everything is built by the static field
 * initializer.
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
	/// A holder class whose only member is the Function field, so other code reaches the definition
	/// as BCountPeriods.Function.
	/// </summary>
	public static class BCountPeriods
	{
		/// <summary>
		/// Built once, when the class is first initialized. The field is public and not readonly,
		/// so every reader shares the same instance. The Parameters list keeps the written order:
		/// StartDate, EndDate, Per, DCB, CDR, NonWorkingDays.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata 
		{
			Id = "BCountPeriods",
			BbFunctionReturnType = BbFunctionReturnTypes.Array,
			BbHelpId = "1489574",
			DisplayName = "BCountPeriods",
			ShortDescription = "Returns the number of periods between a Start Date and an End Date for a specific Talrotro calendar.",
			LongDescription = "BCountPeriods returns the number of periods between a Start Date and an End Date for a specific Talrotro Calendar. This function is based on default Monday-Friday trading week, however alternative non-working days can be provided.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(Excel, List) },
			
			Parameters = new List<IParameterMetadata>
			{
				new ParameterMetadata()
				{
					// StartDate and EndDate are both mandatory and refer to a prototype parameter
					// by id instead of setting a value type or data type here. EndDate sets no
					// DisplayName in this object.
					Id = "StartDate",
					PrototypeParameterId = "StartDateParameter",
					IsMandatory = true,
					DisplayName = "Start Date",
					ShortDescription = "The start date.",
					LongDescription = "The start date.\n\nValid entries include a specific date in the form of \"MM/DD/YYYY\" or BToday(), which indicates the current date.\n\nFor example, \"12/02/2009\"",
				},
				new ParameterMetadata()
				{
					Id = "EndDate",
					PrototypeParameterId = "EndDateParameter",
					IsMandatory = true,
					ShortDescription = "The end date.",
					LongDescription = "The end date.\n\nValid entries include a specific date in the form of \"MM/DD/YYYY\" or BToday(), which indicates the current date.\n\nFor example, \"12/29/2009\"",
				},
				new ParameterMetadata()
				{
					Id = "Per",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Array,
					DisplayName = "Period",
					ShortDescription = "String expression that is the interval of time you want to count. ",
					LongDescription = "String expression that is the interval of time you want to count. Default value is \"wd\" (workday).",
					AcceptanceTests = new List<IParameterAcceptanceTest>
					{
						new ParameterAcceptanceTest
						{
							// Per takes at most one string value, and this test passes only when
							// that value is in the constraint's set below.
							Id = "T1",
							Name = "Per must be y, wd, or d",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
							{
								new ParameterValueConstraintByInSet<string>
						{
									// Each member pairs the accepted code with a display label,
									// for example WD shown as Workday.
									Values = new List<IParameterValueMember<string>>
									{
									new ParameterValueMember<string>("Y", "Years"),
									new ParameterValueMember<string>("WD", "Workday"),
									new ParameterValueMember<string>("D", "Days"),
									},
								},
							},
						},
					},
				},
				new ParameterMetadata()
				{
					Id = "DCB",
					MaxValueCount = 1,
					ValueType = typeof(string),
					BbParameterDataType = BbParameterDataTypeEnum.Array,
					DisplayName = "DCB",
					QuoteMode = QuoteModeEnum.Forced,
					ShortDescription = "String expression that is the day count basis to use.",
					LongDescription = "String expression that is the day count basis to use.  If DCB is not specified, no day count convention is used, and the function returns the integer number of periods between two dates. DCB applies only to Per settings of d and y.",
					AcceptanceTests = new List<IParameterAcceptanceTest>
					{
						new ParameterAcceptanceTest
						{
							// The test id T1 is the same as the id of Per's test; the two tests
							// sit in different parameters' lists. DCB is a single string with
							// forced quoting (QuoteModeEnum.Forced), checked against the eight
							// values below.
							Id = "T1",
							Name = "DCB must be ICMA_AA, ICMA-ACT/ACT, A365, ACT/365, A360, ACT/360, 30360, or 30/360",
							SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
							{
								new ParameterValueConstraintByInSet<string>
						{
									// These members carry only the code, with no display label.
									// Spellings such as A365 and ACT/365 are separate entries, so
									// each must be listed for it to pass.
									Values = new List<IParameterValueMember<string>>
									{
									new ParameterValueMember<string>("ICMA_AA"),
									new ParameterValueMember<string>("ICMA-ACT/ACT"),
									new ParameterValueMember<string>("A365"),
									new ParameterValueMember<string>("ACT/365"),
									new ParameterValueMember<string>("A360"),
									new ParameterValueMember<string>("ACT/360"),
									new ParameterValueMember<string>("30360"),
									new ParameterValueMember<string>("30/360"),
									},
								},
							},
						},
					},
				},
				new ParameterMetadata()
				{
					Id = "CDR",
					PrototypeParameterId = "Calendar",
					DisplayName = "CDR",
					ShortDescription = "String expression that represents a single Talrotro two letter CDR code.",
					LongDescription = "Multiple Calendar codes (up to 10) are supported.   This string expression represents a single Talrotro two letter CDR code.  Default value is 'r' (indicating no calendar specific calculations; no holidays are counted for in this setting) and a full list of codes is found on the terminal at CDR<GO>.",
				},
				new ParameterMetadata()
				{
					Id = "NonWorkingDays",
					PrototypeParameterId = "NonWorkingDays",
				},
			},
		};
	}
}
