/*
 * Declares the shared Date parameter as one static ParameterMetadata instance, built by an object
 * initializer the first time the class is used. The parameter takes a single string value. Its one
 * acceptance test carries a string constraint listing suggested entries: helper dialogs, date
 * literals built by an action, formula strings, a last-reported marker, and fiscal, calendar and
 * relative-period codes. Every caller reads the same object, so changing any property or list at
 * run time changes it for all of them.
 */
namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
	using Talrotro.FunctionBuilder.Common.Enumerations;
	using Talrotro.FunctionBuilder.Common.Tuples;
	using Talrotro.FunctionBuilder.Metadata.Elements;
	using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// A static class to contain the parameters that can be commonly used across Talrotro&#39;s apps
	/// </summary>
	public static class DateListParameter
	{
		/// <summary>
		/// The Date List Parameter
		/// </summary>
		public static ParameterMetadata Metadata = new ParameterMetadata()
		{
			Id = "DateList", 
			MaxValueCount = 1, 
			ValueType = typeof(string),
			BbParameterDataType = BbParameterDataTypeEnum.StringType, 
			DisplayName = "Date", 
			ShortDescription = "A current or historical date format applicable to Excel. For example, mm/dd/yy, or dd/mm/yy.", 
			LongDescription = "A current or historical date format applicable to Excel. For example, mm/dd/yy, or dd/mm/yy. You can also specify a Fiscal or <a HREF=\"http://www.docs.example/help/relativedates.htm\">Relative Date</a>." ,
			AcceptanceTests = new List<IParameterAcceptanceTest>() 
			{ 
				new ParameterAcceptanceTest()
				{
					// This is the parameter's only acceptance test. The Id "T1" and the Name "Date
					// List Items" also appear in StartDateParameter and EndDateParameter, so an Id
					// alone does not tell these tests apart. A lookup has to be scoped to the
					// owning parameter.
					Id = "T1", 
					Name = "Date List Items",
					SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
					{
						new ParameterValueConstraintByAnthing<string>()
						{
							// Holds 27 members in list order, each built from a display key and a
							// description. Members that set only an Action are the dialog,
							// calendar, Today, Yesterday, last-month and last-year entries. The
							// two formulas set AltValue with IsValueLiteral, "Last Reported Date"
							// sets only AltValue, and eighteen coded entries set AltValue plus the
							// DDE_Fiscal_Period action. In every coded entry AltValue repeats the
							// description: "Back 5 Calendar Weeks" pairs with "-5CW", meaning
							// minus, count 5, C for calendar and W for weeks, while "Back 5 Actual
							// Weeks" pairs with "-5AW".
							Values = new List<ParameterValueMember<string>>()
							{
								new ParameterValueMember<string>("Date Selection Dialog", "Pick from a date-selection helper dialog") 
								{ 
									IsNotFilterable = false, 
									Action = KeyDescriptionActionEnum.AssocationSelectionLaunchDialog 
								},
								new ParameterValueMember<string>("Calendar", "Pick from a calendar popup") 
								{ 
									IsNotFilterable = false, 
									Action = KeyDescriptionActionEnum.AssocationSelectionLaunchWindow 
								},
								new ParameterValueMember<string>("Today", "A literal string of today's date.") 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionConcatenationByCalendarDate 
								},
								new ParameterValueMember<string>("Yesterday", "A literal string of yesterday's date.") 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionConcatenationByPreviousCalendarDate 
								},
								new ParameterValueMember<string>("Today Formula", "A formula for today's date.")
								{
									AltValue = "BToday()", 
									IsValueLiteral = true
								},
								new ParameterValueMember<string>("Yesterday Formula", "A formula for yesterday's date.")
								{
									AltValue = "BToday()-1", 
									IsValueLiteral = true
								},
								new ParameterValueMember<string>("Last Months", "A literal string for the first day of last month.") 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionConcatenationByLastMonth 
								},
								new ParameterValueMember<string>("Last Years", "A literal string for the first day of last year.") 
								{ 
									Action = KeyDescriptionActionEnum.AssocationSelectionConcatenationByLastYear 
								},
								new ParameterValueMember<string>("Last Reported Date", "LRP") 
								{ 
									AltValue =  "LRP",
								},
#pragma warning disable 618 // Don't remove. Expected to be used until the next Service Metadata migration.
								new ParameterValueMember<string>("Fiscal Quarter 1, 2013", "FQ1 2013")
								{
									AltValue = "FQ1 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period 
								},
								new ParameterValueMember<string>("Fiscal Semi-Annual period 1, 2013", "FS1 2013")
								{
									AltValue = "FS1 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Fiscal Years, 2013", "FY 2013")
								{
									AltValue = "FY 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Calendar Quarter 1, 2013", "CQ1 2013")
								{
									AltValue = "CQ1 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Calendar Semi-Annual period 1, 2013", "CS1 2013")
								{
									AltValue = "CS1 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Calendar Years, 2013", "CY 2013")
								{
									AltValue = "CY 2013", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Days", "-5AD")
								{
									AltValue = "-5AD", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Weeks", "-5AW")
								{
									AltValue = "-5AW", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Months", "-5AM")
								{
									AltValue = "-5AM", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Quarters", "-5AQ")
								{
									AltValue = "-5AQ", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Semi-annual Periods", "-5AS")
								{
									AltValue = "-5AS", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Actual Years", "-5AY")
								{
									AltValue = "-5AY", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Days", "-5CD")
								{
									AltValue = "-5CD", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Weeks", "-5CW")
								{
									AltValue = "-5CW", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Months", "-5CM")
								{
									AltValue = "-5CM", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Quarters", "-5CQ")
								{
									AltValue = "-5CQ", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Semi-annual Periods", "-5CS")
								{
									AltValue = "-5CS", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
								new ParameterValueMember<string>("Back 5 Calendar Years", "-5CY")
								{
									AltValue = "-5CY", 
									Action = KeyDescriptionActionEnum.DDE_Fiscal_Period
								},
#pragma warning restore 618
							}
						}
					}
				}  
			}
		};
	}
}
