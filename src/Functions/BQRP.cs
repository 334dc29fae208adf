/*
 * Builds one static FunctionMetadata record that describes the BQRP function to the rest of the
 * builder, and publishes it through the Function field. The static constructor fills a local
 * instance with function-level settings, then the ordered parameter list, then assigns it.
 * Security, StartDateTime, EndDateTime and Fill point at shared prototype parameters by id. The
 * other parameters declare their own value type, data type, mandatory flag and help text. Only
 * Query and Headers carry acceptance tests, and each test holds one in-set constraint that lists
 * the values it admits.
 */
using System.Collections.Generic;
using System;

using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

using Talrotro.FunctionBuilder.Common.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{

	// BQRP Function
	public static class BQRP
	{
		// Function
		public static FunctionMetadata Function;

		/// <summary>
		/// The runtime runs this type initializer once, before the first read of BQRP.Function, so
		/// every reader sees the finished object. If anything in the initializer throws, the type
		/// stays unusable and each later access to Function raises TypeInitializationException
		/// instead of returning a partial record. There is no other code path that sets Function in
		/// this class, so this body is the only place to change what BQRP advertises.
		/// </summary>
		static BQRP()
		{
			// Everything is built into the local f first and published only at the end, so
			// Function is never observed half-filled. The function returns an Array and carries
			// the RtdServer flag. ApiRegistryId, BbHelpId and Id are opaque keys used as given.
			// The Parameters list puts Security, StartDateTime and EndDateTime first, which
			// matches the help-text examples such as =BQRP("IBM/ MSG1
			// Corp","-2d","","View=BidCount"): the three leading positional arguments come first,
			// and name=value strings follow. Reordering the list would break that match.
			FunctionMetadata f = new FunctionMetadata
			{
				Id = "BQRP",
				BbFunctionReturnType = BbFunctionReturnTypes.Array,
				BbHelpId = "1489631",
				BbFunctionFlags = BbFunctionFlagsEnum.RtdServer,
				DisplayName = "BQRP",
				ApiRegistryId = "OFCFB:IsEnabled4BQR",
				ShortDescription = "Download MSG1 quotes as a single point.",
				LongDescription = "Retrieve tick data and comingle it with real-time data. It provides solution based views as well as extensive functionality for data analysis.",
				HintText = @"Ctrl Q to reference a cell, or for free text.",
				
				Parameters = new List<IParameterMetadata>() {
					
					// PARAMETER - Security
					new ParameterMetadata
					{
						// Security sets only its id, a PrototypeParameterId of SecurityParameter
						// and IsMandatory. It gives no display name, value type or description of
						// its own. StartDateTime and EndDateTime follow the same pattern with
						// their own prototype ids, but they override DisplayName and both
						// descriptions locally. Fill names the BQRFill prototype, overrides only
						// LongDescription and leaves IsMandatory unset. So any change to a
						// prototype's other settings reaches these parameters unless they are
						// overridden here.
						Id = "Security",
						
						PrototypeParameterId = @"SecurityParameter",
						
						IsMandatory = true
					},
					
					
					// PARAMETER - StartDateTime
					new ParameterMetadata
					{
						Id = "StartDateTime",
						
						PrototypeParameterId = @"StartDateParameter",
						
						IsMandatory = true,
						DisplayName = @"Start DateTime",
						ShortDescription = @"Represents the starting date (and time, for an intraday range).",
						LongDescription = @"Represents the starting date (and time, for an intraday range).  E.g. ""9/6/2009 9:00:00 AM""."
					},
					
					
					// PARAMETER - EndDateTime
					new ParameterMetadata
					{
						Id = "EndDateTime",
						
						PrototypeParameterId = @"EndDateParameter",
						
						IsMandatory = true,
						DisplayName = @"End DateTime",
						ShortDescription = @"Represents the end date (and time, for an intraday range).",
						LongDescription = @"Represents the end date (and time, for an intraday range).  E.g. ""9/21/2009 4:00:00 PM"". Entering a null string represents current dateTime."
					},
					
					
					// PARAMETER - Output
					new ParameterMetadata
					{
						Id = "Output",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = true,
						DisplayName = @"Output",
						ShortDescription = @"Allows you to define the value to be displayed by the BQRP formula. This must be a single value.",
						LongDescription = @"Allows you to define the value to be displayed by the BQRP formula. This must be a single value.
If no Query or View parameter exists, then Output itself becomes the query, otherwise it refers to a resulting column from the specified Query / View.
Valid values include:
* Time
* Broker
* Bid
* Ask
* BidSpread
* AskSpread
* BidSize
* AskSize

For example, ""Bid"" or ""AskSize""

Modifiers allow you to pick out specific values within or perform calculations on columns. Valid modifiers include:
Unique(column): Allows you to specify a column for which you want to see unique values. If combined with any other modifiers, then all columns are first grouped by the Unique parameter, then the additional modifiers are performed in each column.
Min(column): Allows you to import the minimum value for the column.
Max(column): Allows you to import the maximum value for the column.
Sum(column): Allows you to sum the values in the column.
Count(column): Allows you to count the values in the column.
Avg(column): Allows you to calculate the average value in the columns.

For example, ""Avg(Bid)"" or ""Sum(AskSize)"".

The output can also be an alias (i.e., MySpread). The alias is only applicable when the Query or View parameter is used.

For example, ""MySpread"".
"
					},
					// PARAMETER - View
					new ParameterMetadata
					{
						Id = "View",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"View",
						ShortDescription = @"BQRP understands the most common tasks when analyzing market quotes.
It offers a set of precanned views where the set of columns, sorting, and grouping has been predefined.",
						LongDescription = @"BQRP understands the most common tasks when analyzing market quotes.
It offers a set of precanned views where the set of columns, sorting, and grouping has been predefined.
Available Views are: AllQuotes, BestBidQuotes, BestAskQuotes, BrokerList, BidCount, AskCount, BrokerLastBid, 
		BrokerLastAsk, BrokerBestBid, BrokerBestAsk
Example: =BQRP(""IBM/ MSG1 Corp"",""-2d"","""",""View=BidCount"")
Using a ""view"" is the easiest way to output meaningful data. All of the parameters can still be modified; for example, the predefined sorting
 could be altered or 'overriden' by using the ""sort"" parameter.
If no VIEW is specified, then the default value is ""AllQuotes"""
					},
					// PARAMETER - Query
					new ParameterMetadata
					{
						Id = "Query",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Query",
						ShortDescription = @"This parameter is to select the columns to be displayed.
If both 'VIEW' and 'QUERY' are present, then 'QUERY' takes precedence.",
						
						
						LongDescription = @"This parameter is to select the columns to be displayed.
If both 'VIEW' and 'QUERY' are present, then 'QUERY' takes precedence.Available Columns are: Time, Broker, Bid, Ask, BidSpread, AskSpread, BidSize, AskSize.

Advanced Query Modifiers:
		Unique(Column)/tLets you specify a column for which we want to see unique values.
			If combined with any aggregation parameters, then all operations
		will be grouped (aggregated) by the Unique parameter.
			Example:  =BQRP(""IBM/ MSG1 Corp"",""-2D"","""",""query=unique(broker)"").
		Min(Column), Max(Column), Sum(Column), Count(Column), Avg(Column).
		Example:  =BQRP(""IBM/ MSG1 Corp"",""-2D"","""",""query=unique(broker),Avg(Bid),Count(Bid)"")
		Arithmetic Operations: 	"" + , - , * , / , ()""
	Arithmetic operations can be used in the Query statement to be displayed
	on a single column. These calculations can also be done inside aggregation statements.
	Example:  =BQRP(""IBM/ MSG1 Corp"",""-2D"","""",""query=unique(broker),Ask-Bid,Avg(Ask-Bid)"")",
						AcceptanceTests = new List<IParameterAcceptanceTest>
						{
							new ParameterAcceptanceTest
							{
								// This is the Query parameter's only acceptance test. Its Name is
								// display text and is not parsed. The actual rule is the single
								// ParameterValueConstraintByInSet below, which lists eight plain
								// column names: Time, Broker, Bid, Ask, BidSpread, AskSpread,
								// BidSize and AskSize. The Headers test further down also uses the
								// id T1, so a test id here only needs to tell tests apart within
								// one parameter's list.
								Id = "T1",
								
								Name = "Query must be 'Time','Broker','Bid','Ask','BidSpread','AskSpread', 'BidSize','AskSize'",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
								{
									
									new ParameterValueConstraintByInSet<string>
									{
										// Each ParameterValueMember takes three arguments: a first
										// string, a list of accepted spellings, and a display
										// value. In this set the first string is "A" or "C"
										// exactly as written, and each spelling list holds one
										// entry identical to the display value. Traced through
										// these lists, a Query value of "BidSize" matches the
										// seventh member, which shows "BidSize". To admit a new
										// column, add another member with its own spelling list
										// and display value.
										Values = new List<IParameterValueMember<string>>
										{
											
											new ParameterValueMember<string>("A", new List<string> {@"Time" }, @"Time"),
											
											new ParameterValueMember<string>("C", new List<string> {@"Broker" }, @"Broker"),
											
											new ParameterValueMember<string>("A", new List<string> {@"Bid" }, @"Bid"),
											
											new ParameterValueMember<string>("C", new List<string> {@"Ask" }, @"Ask"),
											
											new ParameterValueMember<string>("C", new List<string> {@"BidSpread" }, @"BidSpread"),
											
											new ParameterValueMember<string>("A", new List<string> {@"AskSpread" }, @"AskSpread"),
											
											new ParameterValueMember<string>("C", new List<string> {@"BidSize" }, @"BidSize"),
											
											new ParameterValueMember<string>("A", new List<string> {@"AskSize" }, @"AskSize")
											
										}
									},
								}
							},
						}
						
					},
					
					
					// PARAMETER - Sort
					new ParameterMetadata
					{
						Id = "Sort",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Sort",
						ShortDescription = @"Sorting parameter for the displayed data. 
This parameter can accept multiple levels of sorting, always starting from left to right.",
						LongDescription = @"Sorting parameter for the displayed data. 
This parameter can accept multiple levels of sorting, always starting from left to right.
Accepted values are: Column [Dir]	Where [Dir] can be either A for Ascending and D for descending.Example: 
	 =BQRP(""IBM/ MSG1 Corp"",""-2D"","""",""query=time,unique(broker),max(bid)""
	,""Points=3"",""Headers=True"",""sort=max(bid) d, time d"")
	It displays the last maximum bid by broker along with the time. Sort by max bid descending and then by time."
					},
					// PARAMETER - Headers
					new ParameterMetadata
					{
						Id = "Headers",
						
						MaxValueCount = 1,
						ValueType = typeof(bool),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataBoolean,
						IsMandatory = false,
						DisplayName = @"Headers",
						ShortDescription = @"Displays the column name across the top of the output data.",
						LongDescription = @"Displays the column name across the top of the output data.Accepted values are: ""True"", ""False""(Default))",
						AcceptanceTests = new List<IParameterAcceptanceTest>
						{
							new ParameterAcceptanceTest
							{
								// The Headers test uses the same structure as the Query test: one
								// in-set constraint over string values. This applies even though
								// the parameter's ValueType is bool and its data type is
								// BbDataBoolean. The Name string is descriptive only. The values
								// actually accepted are those in the two members below.
								Id = "T1",
								
								Name = "Headers must be '0', '1','t','f','true','false'",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
								{
									
									new ParameterValueConstraintByInSet<string>
									{
										// Both members map several spellings onto one display
										// value: "f" and "false" map to False under first argument
										// "0", and "t" and "true" map to True under "1". Traced
										// through these lists, a user value of "t" matches the
										// second member and shows "True". If the comparison is
										// exact, a value such as "yes" matches no member and fails
										// T1. Per the description text, False is the default when
										// Headers is omitted, since IsMandatory is false.
										Values = new List<IParameterValueMember<string>>
										{
											
											new ParameterValueMember<string>("0", new List<string> {@"f", @"false" }, @"False"),
											
											new ParameterValueMember<string>("1", new List<string> {@"t", @"true" }, @"True")
											
										}
									},
								}
							},
						}
						
					},
					
					
					// PARAMETER - Points
					new ParameterMetadata
					{
						Id = "Points",
						
						MaxValueCount = 1,
						ValueType = typeof(int),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataInteger,
						IsMandatory = false,
						DisplayName = @"Points",
						ShortDescription = @"A ""point"" is a row of data. ""Views"" have a defined number of points displayed. The number depends on the nature of the view.",
						LongDescription = @"A ""point"" is a row of data. ""Views"" have a defined number of points displayed. The number depends on the nature of the view.
When using ""Query"" without any aggregation function, then the default number of points to be displayed is 1.
Changing this parameter will determine the size of the output array.
The size of the array is fixed, so if a new value exists, then the whole data will scroll within this array.
Accepted values are: Integer Number (0 or ALL	Display ALL available points.)
The Output Array Size is limited to 32KB of data. This means that the maximum number of rows that can be displayed will vary depending
on the number of columns and on the content of each column."
					},
					// PARAMETER - Filter
					new ParameterMetadata
					{
						Id = "Filter",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Filter",
						ShortDescription = @"Filters the data that is used for the aggregation calculations and/or the data displayed.",
						LongDescription = @"Filters the data that is used for the aggregation calculations and/or the data displayed.
Filter can accept any column or alias as a parameter, even if this has not been used explicitly in a Query statement.
The process when filtering data is the following:
Calculations (Aggregations) => Data Filtering => Calculations (Aggregations) => Display Filtering
Example:	We want to know for UBS how many ask quotes are above the average of all quotes:
	 =BQRP(""IBM/ MSG1 CORP"",""-2D"","""",""query=unique(broker),count(ask)"",""filter=ask > avg(ask) and broker=UBS""
Syntax: Expression1 [AND|OR] Expression2 [AND|OR] Expression N
	where Expression1 is: [g:]ColumnName1 EqualityOperator Value1
Valid Equality Operators: 
	=	Equal
	<>	Different than
	> Greater than
	>=	Greater Equal than
	<	Less than
	<=	Less Equal than

Display Filtering
	Anteceding 'g:' before the ColumnName, forces the filtering to be done
	AFTER the calculation/aggregations.
	This parameter can be used to filter the 'display results' instead of the raw data.
	Example: We want to display only the brokers where their Current Bid is greater than their Average Bid.
		""Filter"",""g:Bid>Avg(Bid)""

Special Notation
	List of values - When passing a list of values then they need to be enclosed by square brackets '[',']'
	Example: We want to see only quotes for UBS and CITI.
		""Filter"",""Broker=[UBS,CITI]""
	Time Filters
	A time value can have any of the following formats:	YYYYMMDD, HH:MM, HH:MM:SS, YYYYMMDD HH:MM, YYYYMMDD HH:MM:SS
	* Note: When using spaces in between then we need to enclose the entire value in single quotes.
	Example: We want to see quotes between 7:00 am and 9:00 am
		""Filter"",""Time>07:00 AND Time<09:00"""
					},
					// PARAMETER - Target
					new ParameterMetadata
					{
						Id = "Target",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Target",
						ShortDescription = @"Indicates where the output array should be displayed.",
						LongDescription = @"Indicates where the output array should be displayed.This parameter takes a string value.
	 =BQRP(Security,StartDate,EndDate,..,""Target=C20"")
"
					},
					// PARAMETER - Fill
					new ParameterMetadata
					{
						Id = "Fill",
						
						PrototypeParameterId = @"BQRFill",
						
						LongDescription = @"Fills empty cells in the output array with a pre-determined value.Valid paramters are:
	B -	Blank values
		E -	Display Error (Default)
		NA -	Display Excel #N/A (Can be charted)
		Custom -	Custom user entry

Example:The following query yields a single line as a result. We however will force it to display.
	5 lines. The remaining 4 have no data. We can manipulate what is displayed on these cells.
		=BQRP(""IBM/ MSG1 Corp"",""-2d"","""",""Query=Count(Bid),Avg(Bid),Count(Distinct Broker)"",""Headers=True"",""Points=5"",""Fill=E"")"
					},
					// PARAMETER - Dir
					new ParameterMetadata
					{
						Id = "Dir",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Dir",
						ShortDescription = @"Direction in which the output array will be displayed.",
						LongDescription = @"Direction in which the output array will be displayed.Valid parameters are: ""V"" - Vertical (Default), ""H"" - Horizontal
Example:  =BQRP(""IBM/ MSG1 Corp"",""-2d"","""",""Query=Unique(Broker),Bid,Ask"",""Points=5"",""Headers=True"",""Dir=V)"
					},
					// PARAMETER - Window
					new ParameterMetadata
					{
						Id = "Window",
						
						MaxValueCount = 1,
						ValueType = typeof(string),
						BbParameterDataType = BbParameterDataTypeEnum.BbDataString,
						IsMandatory = false,
						DisplayName = @"Window",
						ShortDescription = @"Calculations will be performed only for those ticks that are inside the specified window.",
						LongDescription = @"Calculations will be performed only for those ticks that are inside the specified window.Relative values accepted: min (minutes), h (hours), d (days), w (weeks),m (months)"
					}
				}
			};

			// Function is null until this single assignment runs, which is the last step of the
			// type initializer. From here on, every reader of BQRP.Function gets this same
			// instance and its parameter list, not a copy.
			Function = f;
		}
	}
}
