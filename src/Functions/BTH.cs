/*
 * Builds a single FunctionMetadata description of the BTH worksheet function once and publishes it
 * through a static field. The static constructor assembles the whole object graph in one object
 * initializer: identity and help text, visibility in the Excel global list, and an ordered list of
 * parameter definitions. Each parameter either states its value type, count and descriptions
 * directly or names a PrototypeParameterId. Validation is declared rather than run. Acceptance
 * tests constrain a parameter's own value or require another parameter to have a value. Rejection
 * tests describe combinations that must fail, and the Study parameter's rejection tests read the
 * names of the optional parameters in the "Study Data Source" set.
 */
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	/// <summary>
	/// Exposes the BTH definition as one shared instance. The class has no instance members, and
	/// only its static constructor writes Function.
	/// </summary>
	public static class BTH
	{
		/// <summary>
		/// Holds the metadata graph built by the static constructor. Every reader gets the same
		/// object, including the same mutable parameter and test lists, so a change made to a list
		/// through this field is seen by all later readers. Because the class declares an explicit
		/// static constructor, C# runs that constructor before the first access to this field, so
		/// no reader sees the field before it is assigned.
		/// </summary>
		public static FunctionMetadata Function ;
		/// <summary>
		/// Runs once, before BTH is first used. If any initializer below throws, the runtime wraps
		/// the error in a TypeInitializationException, and every later access to BTH fails with
		/// that same exception. A bad entry anywhere in this graph therefore makes the whole
		/// function definition unavailable instead of leaving it partly built.
		/// </summary>
		static BTH()
		{
			// The whole graph, down to each constraint's value list, is created inside this single
			// initializer and held in a local; Function is written only after it completes.
			// Parameters appear in the order the list initializer adds them, from Security first
			// to UseDPDF last. Security, OutputNameRange, StartDateTime, EndDateTime and Study are
			// the only entries that set IsMandatory here, and they come first; the later entries
			// do not set it.
			var metadata = new FunctionMetadata()
			{
				Id = "BTH",
				BbFunctionReturnType = BbFunctionReturnTypes.Region,
				BbHelpId = "1489637",
				DisplayName = "BTH",
				ShortDescription = @"Imports historical end of day and intraday technical analysis data.",
				LongDescription = @"BTH returns technical analysis and results.",
				HintText = "Ctrl Q to reference a cell, or for free text.",
				FunctionListVisibilities = new FunctionListVisibility[]
				{
					new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Global),
				},
				Parameters = new List<IParameterMetadata>()
				{
					#region Security

					new ParameterMetadata()
					{
						// MaxValueCount = 1 with a string ValueType means one identifier per call;
						// the long description gives its layout, in which only the name and
						// yellow-key parts are required. AsyncValuesServiceProviderName stores the
						// enum member's name as text through ToString. Renaming SecurityService in
						// SetProviderServices therefore changes the stored string and any lookup
						// keyed on it.
						Id = "Security",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						IsMandatory = true,
						DisplayName = "Security",
						ShortDescription = @"A single, Talrotro security identifier.",
						LongDescription = @"A single, Talrotro security identifier in the following format:
	 <Name>[Exchange][Coupon][Maturity]<Yellow Key>[Type]
	 (Only the <Name> and <Yellow Key> parts are required.)
Name		 Specifies the identifier of the security. If the [Type] part is absent, this is assumed to be the ticker 
Exchange	 2-character mnemonic e.g., UN is the NYSE, LN is the LSE 
Coupon		 Floating point number specifying the fixed of a bond. E.g., 5.125 in T 5.125 04/01/01 Corp 
Maturity		 Due date in mm/dd/yy mm/dd/yyyy mm/yy or mm/yyyy format. 
Yellow Key	 Govt Corp Mtge, M-Mkt Muni Pfd Equity Comdty or Curncy 
Type		 Specifies the kind of the [Name] used to identify given security. E.g.: 
		 Cusip Isin Sedol1 Sedol2 Ticker etc.",
						AsyncValuesServiceProviderName = SetProviderServices.SecurityService.ToString(),
					},

					#endregion Security

					#region OutputNameRange

					new ParameterMetadata()
					{
						Id = "OutputNameRange",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						IsMandatory = true,
						DisplayName = "OutputNameRange",
						ShortDescription = @"The output field names or a reference to a cell or cell range that contains the output field names.",
						LongDescription = @"The output field names or a reference to a cell or cell range that contains the output field names.
The output field names depend upon the specific study being used.

For a list of studies, the corresponding output fields for each study, and example formulas, see Studies and Examples in HELP DAPI.

For example, ""BB_MA,BB_UPPER,BB_LOWER,BB_WIDTH"" or ""C4:C8"", where cells C4 through C8 each contain an output field",
					},

					#endregion OutputNameRange

					#region Dates

					new ParameterMetadata()
					{
						Id = "StartDateTime",
						PrototypeParameterId = "StartDateParameter",
						IsMandatory = true,
						BbParameterDataType = BbParameterDataTypeEnum.DateTime,
						ValueType = typeof (System.DateTime),
						DisplayName = "Start DateTime",
						ShortDescription = @"A current or historical date (and time, for an intraday range).",
						LongDescription = @"A current or historical date (and time, for an intraday range).

Valid values include a date and time in a format consistent with your computer's defaults, i.e. MM/DD/YYYY in the US or DD/MM/YYYY in Europe.For example, in the US, you would enter the date May 16, 1999, as 05/16/1999.

For example, ""12/15/2012"" or ""4/15/2013 12:00"".",
					},
					new ParameterMetadata()
					{
						Id = "EndDateTime",
						PrototypeParameterId = "EndDateParameter",
						IsMandatory = true,
						BbParameterDataType = BbParameterDataTypeEnum.DateTime,
						ValueType = typeof (System.DateTime),
						MayBeOmittedFromBbFunctionCall = true,
						DisplayName = "End DateTime",
						ShortDescription = @"A current or historical date (and time, for intraday data) that is equal to or later than the StartDateTime.",
						LongDescription = @"A current or historical date (and time, for intraday data) that is equal to or later than the StartDateTime.

Valid values include:
	A date (and potentially a time) in a format consistent with your computer's defaults, i.e. MM/DD/YYYY in the US or DD/MM/YYYY in Europe. For example, in the US, you would enter the date May 16, 1999, as 05/16/1999.
	Double quotation marks (""""), which indicates the current date and time.

For example, """", ""12/15/2012"", or ""4/15/2013 12:00"".",
					},

					#endregion Dates

					#region Study

					new ParameterMetadata()
					{
						Id = "Study",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						IsMandatory = true,
						DisplayName = "Study",
						ShortDescription = @"Any one of the abbreviated study names.",
						LongDescription = @"Any one of the abbreviated study names. For example, DMI, RSI, BOLL, et cetera.",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// Every parameter's first acceptance test in this file uses the Id
								// T1, so an Id is distinct only within one parameter's own test
								// list. This test passes when the Study value is a member of the
								// set below. For example, Study=RSI passes, while a code that is
								// not listed, such as XYZ, fails.
								Id = "T1",
								Name = "Study must be 'ATR', 'BOLL', etc...",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Twenty-two study codes, each with a display label, and
										// this list is where a study becomes valid. Only seven of
										// them, ATR, BOLL, CMCI, DMI, FG, HURST and MACD, have a
										// matching rejection test below. For the other fifteen,
										// such as RSI or EMAVG, no rejection test in this list
										// restricts which Study Data Source parameters may
										// accompany them. Adding a code here without a rejection
										// test therefore accepts it with any companions.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("ATR", "Average True Range"),
											new ParameterValueMember<string>("BOLL", "Bollinger Bands"),
											new ParameterValueMember<string>("CMCI", "Commodity Channel Indicator"),
											new ParameterValueMember<string>("DMI", "Directional Movement Indicator"),
											new ParameterValueMember<string>("FG", "Fear/Greed"),
											new ParameterValueMember<string>("HURST", "Hurst Exponent"),
											new ParameterValueMember<string>("MACD", "Moving Average Convergence/Divergence"),
											new ParameterValueMember<string>("MAE", "Moving Average Envelopes"),
											new ParameterValueMember<string>("MAO", "Moving Average Oscillator"),
											new ParameterValueMember<string>("MAXMIN", "Max and Min over a Period (Channel)"),
											new ParameterValueMember<string>("MOM", "Momentum"),
											new ParameterValueMember<string>("PTPS", "Parabolic Time/Price System"),
											new ParameterValueMember<string>("ROC", "Rate of Change"),
											new ParameterValueMember<string>("RSI", "Relative Strength Index"),
											new ParameterValueMember<string>("TAS", "Stochastic"),
											new ParameterValueMember<string>("TMAVG", "Triangular Moving Average"),
											new ParameterValueMember<string>("TREND", "Trender"),
											new ParameterValueMember<string>("VMAVG", "Variable Moving Average"),
											new ParameterValueMember<string>("WLPR", "William's %R"),
											new ParameterValueMember<string>("EMAVG", "Exponential Moving Average"),
											new ParameterValueMember<string>("SMAVG", "Simple Moving Average"),
											new ParameterValueMember<string>("WMAVG", "Weighted Moving Average"),
										},

									},
								},
							},
						},
						RejectionTests = new List<IParameterRejectionTest>()
						{
							new ParameterRejectionTest()
							{
								// Each rejection test pairs a source constraint on the Study value
								// with a target constraint on the names of the optional parameters
								// in the "Study Data Source" set. For example, with Study=ATR,
								// supplying any set member outside the ExSet list below, such as
								// UpperBand, triggers this test.
								Id = "Reject_ATR",
								Name = "ATR may only be accompanied by: DSHigh, DSLow, DSClose, MAType, TAPeriod",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Source side: this test applies only when Study equals
										// ATR. The member is built with the single-argument
										// constructor, so unlike the acceptance set above it
										// carries no label.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("ATR"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// Allowed companions for ATR. The Study Data Source set
										// has 14 members (DSClose, DSClose1, DSClose2, DSHigh,
										// DSLow, LowerBand, MAPeriod, MAPeriod1, MAPeriod2,
										// MAType, Sens, SIGPeriod, TAPeriod, UpperBand); this list
										// keeps 5, so the other 9 are rejected for ATR. For
										// example, Study=ATR with TAPeriod=14 and MAType passes,
										// but adding LowerBand, MAPeriod or Sens fails.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSHigh"),
											new ParameterValueMember<string>("DSLow"),
											new ParameterValueMember<string>("DSClose"),
											new ParameterValueMember<string>("MAType"),
											new ParameterValueMember<string>("TAPeriod"),
										}
									},
								},
							},
							new ParameterRejectionTest()
							{
								Id = "Reject_BOLL",
								Name = "BOLL may only be accompanied by:  DSClose, TAPeriod, UPPERBAND, LOWERBAND",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// BOLL gets its own test instead of sharing one with
										// another study, because its allowed list differs from
										// every other list here.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("BOLL"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// Allowed companions for BOLL are the closing data source,
										// the averaging period and the two band widths. The
										// entries use the same spelling as the UpperBand and
										// LowerBand parameter Ids further down. For example,
										// Study=BOLL with TAPeriod=20, UpperBand=2 and LowerBand=2
										// passes, while adding DSHigh is rejected.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSClose"),
											new ParameterValueMember<string>("TAPeriod"),
											new ParameterValueMember<string>("UpperBand"),
											new ParameterValueMember<string>("LowerBand"),
										}
									},
								},

							},
							new ParameterRejectionTest()
							{
								Id = "Reject_CMCI_DMI",
								Name = "CMCI and DMI may only be accompanied by:  DSHigh, DSLOw, DSCLose, TAPeriod",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Two source values in one InSet make this test fire for
										// either CMCI or DMI, so both studies share one allowed
										// list. Giving one of them a different list means
										// splitting this into two tests.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("CMCI"),
											new ParameterValueMember<string>("DMI"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// Allowed companions for CMCI and DMI are the high, low
										// and close sources plus TAPeriod. Compared with ATR's
										// list this drops MAType, so Study=DMI with MAType set is
										// rejected, while Study=ATR with MAType is not.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSHigh"),
											new ParameterValueMember<string>("DSLow"),
											new ParameterValueMember<string>("DSClose"),
											new ParameterValueMember<string>("TAPeriod"),
										}
									},
								},
							},
							new ParameterRejectionTest()
							{
								Id = "Reject_FG",
								Name = "FG may only be accompanied by: DSHigh, DSLow, DSClose, Sens",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Source side for the Fear/Greed study, the only study
										// here whose allowed list includes Sens.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("FG"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// Allowed companions for FG. Sens belongs to the Study
										// Data Source set and has its own 1 to 10 range test, so
										// both checks apply. Study=FG with Sens=5 passes both,
										// Sens=11 fails the range test, and Sens given with any of
										// the other six studies tested here fails that study's
										// rejection test.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSHigh"),
											new ParameterValueMember<string>("DSLow"),
											new ParameterValueMember<string>("DSClose"),
											new ParameterValueMember<string>("Sens"),
										}
									},
								},
								},
							new ParameterRejectionTest()
							{
								Id = "Reject_HURST",
								Name = "HURST may only be accompanied by: DSClose",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Source side for HURST, which has the narrowest allowed
										// list of all the tests.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("HURST"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// A single allowed member. With Study=HURST, DSClose may
										// be given, and any of the other 13 Study Data Source
										// members, TAPeriod included, triggers the rejection.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSClose"),
										}
									},
								},
							},
							new ParameterRejectionTest()
							{
								Id = "Reject_MACD",
								Name = "MACD may only be accompanied by: DSClose, MAPeriod1, MAPeriod2, SIGPeriod",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Source side for MACD, the only study whose allowed list
										// uses the numbered moving-average periods and the signal
										// period.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("MACD"),
										}
									},
								},
								TargetParameterId = "{OptionalParameterNames}",
								TargetParameterSetId = "Study Data Source",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByExSet<string>()
									{
										// Allowed companions for MACD are the close source, two
										// moving-average periods and the signal period. The
										// unnumbered MAPeriod is not listed, so Study=MACD with
										// MAPeriod1=12, MAPeriod2=26 and SIGPeriod=9 passes, but
										// with MAPeriod=12 it is rejected. MAType1, MAType2 and
										// SIGType are not in the Study Data Source set, so these
										// rejection lists do not govern them.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("DSClose"),
											new ParameterValueMember<string>("MAPeriod1"),
											new ParameterValueMember<string>("MAPeriod2"),
											new ParameterValueMember<string>("SIGPeriod"),
										}
									},
								},
							},
						},
					},

					#endregion Study

					#region Array

					new ParameterMetadata()
					{
						Id = "Array",
						PrototypeParameterId = "Array",
					},

					#endregion Array

					#region BarSize

					new ParameterMetadata()
					{
						Id = "BarSize",
						AlternativeNames = new string[] { "BarSz"},
						MaxValueCount = 1,
						ValueType = typeof (int),
						BbParameterDataType = BbParameterDataTypeEnum.Integer,
						DisplayName = "BarSize",
						ShortDescription = @"Applies for intraday formulas only. Sets the interval size of the intraday data to import.",
						LongDescription = @"Applies for intraday formulas only. Allows you to set the interval size of the intraday data to import.

Valid values include whole numbers between 1 and 1440, which represent minutes.

For example, ""BarSz=15"".

The default value is ""1"" (one minute), which is the lowest level of granularity possible.",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// The bounds are inclusive, as the test name states, and 1440
								// minutes is one full day. So BarSize=1, 15 and 1440 pass, while 0
								// or 1441 fails.
								Id = "T1",
								Name = "BarSize must be in range: 1 through 1,440",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInRange<int>()
									{
										// Typed as int, matching BarSize's int ValueType and
										// Integer data type. The next test, T2, has no source
										// constraint and targets BarType with a HasValue check, so
										// a BarSize is accepted only when BarType is also given.
										// For example, BarSize=15 alone fails, and BarSize=15 with
										// BarType=T passes.
										MaxValue = 1440,
										MinValue = 1,
									},
								}
							},
							new ParameterAcceptanceTest()
							{
								Id = "T2",
								Name = "BarSize must also have BarType",
								TargetParameterId = "BarType",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByHasValue<string>(),
								}
							},
						}
					},

					#endregion BarSize

					#region BarType

					new ParameterMetadata()
					{
						Id = "BarType",
						AlternativeNames = new string[] { "BarTp"},
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						DisplayName = "BarType",
						ShortDescription = @"Specify the market event for which you want to import intraday data.",
						LongDescription = @"Applies for intraday formulas only. This parameter must be specified.
Allows you to specify the market event for which you want to import intraday data.

Valid values include:
	B or Bid: Bids
	A or Ask: Asks
	T or Trade: Trades

For example, ""BarTp=T"".",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// BarType's own value check. BarSize's T2 makes BarType required
								// whenever BarSize is given, and Currency's rejection tests forbid
								// BarType alongside Currency.
								Id = "T1",
								Name = "BarType must be 'B', 'A', or 'T'",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Each member gives a one-letter code, an array of longer
										// spellings for the same member, and a label, so both T
										// and Trade name the trade event. To add another spelling,
										// extend the array rather than adding a member, so each
										// event stays listed once.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("B", new[] { "Bid" }, "Bid"),
											new ParameterValueMember<string>("A", new[] { "Ask" }, "Ask"),
											new ParameterValueMember<string>("T", new[] { "Trade" }, "Trade"),
										},
									},
								}
							},
						}
					},

					#endregion BarType

					#region CapChg

					new ParameterMetadata()
					{
						Id = "CapChg",
						PrototypeParameterId = "YesNo",
						DisplayName = "CapChg",
						ShortDescription = @"Adjust for: Spin-Offs, Splits/Consolidations, Dividend/Bonus, Offerings/Entitlement.",
						LongDescription = @"Adjust for: Spin-Offs, Stock Splits/Consolidations, Stock Dividend/Bonus, Rights Offerings/Entitlement.",
					},

					#endregion CapChg

					#region CDR

					new ParameterMetadata()
					{
						Id = "CDR",
						PrototypeParameterId = "Calendar",
						DisplayName = "CDR",
						ShortDescription = "Applies specified settlement calendar to history formula.",
						LongDescription = "Applies specified settlement calendar to history formula. The available codes correspond to CDR<GO>.  Multiple calendar codes are supported.\nThe CDR override is only valid for daily periodicity. When using the CDR option with PER=W, an Invalid Parameter error is displayed.",
					},

					#endregion CDR

					#region CshAdjAbnormal

					new ParameterMetadata()
					{
						Id = "CshAdjAbnormal",
						PrototypeParameterId = "YesNo",
						DisplayName = "CshAdjAbnormal",
						ShortDescription = @"Cash Adjustment Abnormal.",
						LongDescription =  @"Cash Adjustment Abnormal.
Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants.",
					},

					#endregion CshAdjAbnormal

					#region CshAdjNormal

					new ParameterMetadata()
					{
						Id = "CshAdjNormal",
						PrototypeParameterId = "YesNo",
						MaxValueCount = 1,
						ShortDescription = @"Cash Adjustment Normal.",
						LongDescription =  @"Cash Adjustment Normal.
Adjust to reflect: Special Cash, Liquidation, Capital Gains, Long-Term Capital Gains, Short-Term Capital Gains, Memorial, Return of Capital, Rights Redemption, Miscellaneous, Return Premium, Preferred Rights Redemption, Proceeds/Rights, Proceeds/Shares, Proceeds/Warrants.",
					},

					#endregion CshAdjNormal

					#region Currency

					new ParameterMetadata()
					{
						Id = "Currency",
						PrototypeParameterId = "Currency",
						DisplayName = "Currency",
						ShortDescription = @"Currency.",
						LongDescription = @"Currency.
Currency ISO Code. The 3 letter ISO code, of the currency. For example, ""USD"" for US Dollar.
This is NOT available for either Intraday",
						RejectionTests = new List<IParameterRejectionTest>()
						{
							new ParameterRejectionTest()
							{
								// Currency's rejection tests have no source constraints, so they
								// do not depend on the Currency value itself; this test depends
								// only on BarType having a value. Together with T3 for BarSize, it
								// keeps Currency out of the intraday case, which its description
								// excludes. For example, Currency=USD with BarType=T is rejected
								// here, and Currency=USD with BarSize=5 is rejected by T3.
								Id = "T2",
								Name = "RPSCode and BarType are incompatible",
								TargetParameterId = "BarType",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByHasValue<string>(),
								}
							},
							new ParameterRejectionTest()
							{
								Id = "T3",
								Name = "RPSCode and BarSize are incompatible",
								TargetParameterId = "BarSize",
								TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByHasValue<string>(),
								}
							},
						}

					},

					#endregion Currency

					#region Dates

					new ParameterMetadata()
					{
						Id = "Dates",
						PrototypeParameterId = "ShowHideOmit",
						AlternativeNames = new string[] { "Dts"},
						DisplayName = "Dates",
						ShortDescription = @"Show or hide the dates, or omit data (showing dates), for the historical time series.",
					},

					#endregion Dates

					#region Days

					new ParameterMetadata()
					{
						Id = "Days",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						DisplayName = "Days",
						ShortDescription = @"Exclude or include non-trading days in the imported data.",
						LongDescription = @"Exclude or include non-trading days in the imported data (i.e., days when no data is available).",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// Days accepts one of three canonical codes. The test name gives
								// no list, so the set below is the only statement of which values
								// are valid.
								Id = "T1",
								Name = "Days must be...",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Aliases: W and Weekdays name N, A and All name C, and
										// Trading names T. Each set belongs to its own parameter,
										// so A means Ask in BarType but all calendar days here,
										// and T means Trade there but trading days only here.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("N", new[] {"W", "Weekdays"}, "All weekdays"),
											new ParameterValueMember<string>("C", new[] {"A", "All"}, "All calendar days"),
											new ParameterValueMember<string>("T", new[] {"Trading"}, "Omits all non-trading days"),
										},
									},
								},
							},
						},
					},

					#endregion Days

					#region DSClose

					new ParameterMetadata()
					{
						Id = "DSClose",
						PrototypeParameterId = "DSField",
						DisplayName = "DSClose",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion DSClose

					#region DSClose1

					new ParameterMetadata()
					{
						Id = "DSClose1",
						PrototypeParameterId = "DSField",
						DisplayName = "DSClose1",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion DSClose1

					#region DSClose2

					new ParameterMetadata()
					{
						Id = "DSClose2",
						PrototypeParameterId = "DSField",
						DisplayName = "DSClose2",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion DSClose2

					#region DSHigh

					new ParameterMetadata()
					{
						Id = "DSHigh",
						PrototypeParameterId = "DSField",
						DisplayName = "DSHigh",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion DSHigh

					#region DSLow

					new ParameterMetadata()
					{
						Id = "DSLow",
						PrototypeParameterId = "DSField",
						DisplayName = "DSLow",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion DSLow

					#region Fill

					new ParameterMetadata()
					{
						Id = "Fill",
						PrototypeParameterId = "Fill",
					},

					#endregion Fill

					#region FLookBack

					new ParameterMetadata()
					{
						Id = "FLookBack",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "FLookBack",
						ShortDescription = @"First Lookback.",
					},

					#endregion FLookBack

					#region Lookback

					new ParameterMetadata()
					{
						Id = "Lookback",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "Lookback",
						ShortDescription = @"Moving Average Period",
					},

					#endregion Lookback

					#region LowerBand

					new ParameterMetadata()
					{
						Id = "LowerBand",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "LowerBand",
						ShortDescription = @"Number of standard deviations for Lower Band",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion LowerBand

					#region MAPeriod

					new ParameterMetadata()
					{
						Id = "MAPeriod",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "MAPeriod",
						ShortDescription = @"Exponential Moving Average Period",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion MAPeriod

					#region MAPeriod1

					new ParameterMetadata()
					{
						Id = "MAPeriod1",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "MAPeriod1",
						ShortDescription = @"Exponential Moving Average Period 1",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion MAPeriod1

					#region MAPeriod2

					new ParameterMetadata()
					{
						Id = "MAPeriod2",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "MAPeriod2",
						ShortDescription = @"Exponential Moving Average Period 2",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion MAPeriod2

					#region MAType

					new ParameterMetadata()
					{
						Id = "MAType",
						PrototypeParameterId = "StringParameter",
						DisplayName = "MAType",
						ShortDescription = @"Moving Average Type",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion MAType

					#region MAType1

					new ParameterMetadata()
					{
						Id = "MAType1",
						PrototypeParameterId = "StringParameter",
						DisplayName = "MAType1",
						ShortDescription = @"Moving Average 1 Type",
					},

					#endregion MAType1

					#region MAType2

					new ParameterMetadata()
					{
						Id = "MAType2",
						PrototypeParameterId = "StringParameter",
						DisplayName = "MAType2",
						ShortDescription = @"Moving Average 2 Type",
					},

					#endregion MAType2

					#region MaxFactor

					new ParameterMetadata()
					{
						Id = "MaxFactor",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "MaxFactor",
						ShortDescription = @"Maximum Value for Price Factor",
					},

					#endregion MaxFactor

					#region OSCType

					new ParameterMetadata()
					{
						Id = "OSCType",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						DisplayName = "OSCType",
						ShortDescription = @"Calculation Type",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// OSCType's acceptance test. No rejection test ties OSCType to a
								// particular study, and OSCType is not in the Study Data Source
								// set, so it can accompany any study.
								Id = "T1",
								Name = "OSCType must be...",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Three calculation types, each labelled with its own name
										// plus a period. Unlike BarType or Days, these values are
										// whole words with no alias arrays.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("Difference", "Difference." ),
											new ParameterValueMember<string>("Ratio", "Ratio." ),
											new ParameterValueMember<string>("Percentage", "Percentage." ),
										},
									},
								},
							},
						}
					},

					#endregion OSCType

					#region PCS

					new ParameterMetadata()
					{
						Id = "PCS",
						PrototypeParameterId = "PricingSource",
					},

					#endregion PCS

					#region Period

					new ParameterMetadata()
					{
						Id = "Period",
						PrototypeParameterId = "Period",
					},

					#endregion Period

					#region PeriodD

					new ParameterMetadata()
					{
						Id = "PeriodD",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "PeriodD",
						ShortDescription = @"Simple Moving Average Period for D",
					},

					#endregion PeriodD

					#region PeriodDS

					new ParameterMetadata()
					{
						Id = "PeriodDS",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "PeriodDS",
						ShortDescription = @"Simple Moving Average Period for DS",
					},

					#endregion PeriodDS

					#region PeriodDSS

					new ParameterMetadata()
					{
						Id = "PeriodDSS",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "PeriodDSS",
						ShortDescription = @"Simple Moving Average Period for DSS",
					},

					#endregion PeriodDSS

					#region PeriodK

					new ParameterMetadata()
					{
						Id = "PeriodK",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "PeriodK",
						ShortDescription = @"Period for K Caalculation",
					},

					#endregion PeriodK

					#region Quote

					new ParameterMetadata()
					{
						Id = "Quote",
						AlternativeNames = new string[] { "QtTyp" },
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						DisplayName = "Quote",
						ShortDescription = @"Select the format for price quotes for fixed income securities.",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// Quote, which also goes by the alternative parameter name QtTyp,
								// is limited to two whole-word values by this test.
								Id = "T1",
								Name = "Quote must be...",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// No alias arrays are given, unlike BarType and Days, so
										// only the two full words Yield and Price are listed as
										// members.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("Yield", "For historical prices, historical yields are imported."),
											new ParameterValueMember<string>("Price", "For historical prices, historical prices are imported."),
										},
									},
								},
							},
						},
					},
					#endregion Quote
					#region Retracement

					new ParameterMetadata()
					{
						Id = "Retracement",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "Retracement",
						ShortDescription = @"Retracement Percentage Value",
					},

					#endregion Retracement

					#region Sens

					new ParameterMetadata()
					{
						Id = "Sens",
						MaxValueCount = 1,
						ValueType = typeof (int),
						BbParameterDataType = BbParameterDataTypeEnum.Integer,
						DisplayName = "Sens",
						ShortDescription = @"Sensitivity: 1 (Low)  to 10 (High)",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						},
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// Range test matching the 1 (Low) to 10 (High) scale in Sens's
								// description. Sens=1 and Sens=10 pass, while Sens=0 and Sens=11
								// fail.
								Id = "T1",
								Name = "Sens must be in range: 1 through 10",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInRange<int>()
									{
										// Integer bounds, matching Sens's int ValueType. Among the
										// Study Data Source members, Sens is the only one that
										// declares its own range test here.
										MaxValue = 10,
										MinValue = 1,
									},
								}
							},
						}
					},

					#endregion Sens

					#region SIGPeriod

					new ParameterMetadata()
					{
						Id = "SIGPeriod",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "SIGPeriod",
						ShortDescription = @"Exponential Moving Average Period for Signal.",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion SIGPeriod

					#region SIGType

					new ParameterMetadata()
					{
						Id = "SIGType",
						MaxValueCount = 1,
						ValueType = typeof (string),
						BbParameterDataType = BbParameterDataTypeEnum.String,
						DisplayName = "SIGType",
						ShortDescription = @"Signal Moving Average Type",
						AcceptanceTests = new List<IParameterAcceptanceTest>()
						{
							new ParameterAcceptanceTest()
							{
								// Limits the signal moving-average type to five named kinds.
								Id = "T1",
								Name = "SIGType must be...",
								SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
								{
									new ParameterValueConstraintByInSet<string>()
									{
										// Five whole-word kinds, matching the Simple, Exponential,
										// Weighted, Variable and Triangular averages that the
										// Study list offers as SMAVG, EMAVG, WMAVG, VMAVG and
										// TMAVG. SIGType is outside the Study Data Source set, so
										// MACD's rejection test does not block it, even though
										// SIGPeriod is on MACD's list.
										Values = new List<IParameterValueMember<string>>()
										{
											new ParameterValueMember<string>("Simple", "Simple"),
											new ParameterValueMember<string>("Exponential", "Exponential"),
											new ParameterValueMember<string>("Weighted", "Weighted"),
											new ParameterValueMember<string>("Variable", "Variable"),
											new ParameterValueMember<string>("Triangular", "Triangular"),
										},
									},
								},
							},
						}
					},

					#endregion SIGType

					#region Sort

					new ParameterMetadata()
					{
						Id = "Sort",
						PrototypeParameterId = "SortByTime",
						DisplayName = "Sort",
					},

					#endregion Sort

					#region StartFactor

					new ParameterMetadata()
					{
						Id = "StartFactor",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "StartFactor",
						ShortDescription = @"Start Value for Price Factor.",
					},

					#endregion StartFactor

					#region TAPeriod

					new ParameterMetadata()
					{
						Id = "TAPeriod",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "TAPeriod",
						ShortDescription = @"The number of days over which the data is averaged.",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion TAPeriod

					#region TimeZone

					new ParameterMetadata()
					{
						Id = "TimeZone",
						PrototypeParameterId = "TimeZone" ,
						DisplayName = "TimeZone",
					},

					#endregion TimeZone

					#region UpperBand

					new ParameterMetadata()
					{
						Id = "UpperBand",
						PrototypeParameterId = "IntegerParameter",
						DisplayName = "UpperBand",
						ShortDescription = @"Number of standard deviations for Upper Band.",
						ParameterSetIds = new List<string>()
						{
							"Study Data Source",
						}
					},

					#endregion UpperBand

					#region UseDPDF

					new ParameterMetadata()
					{
						Id = "UseDPDF",
						PrototypeParameterId = "YesNo",
						DisplayName = "UseDPDF",
						ShortDescription = @"Whether to use pricing defaults for distributions.",
						LongDescription = @"Whether to use pricing defaults for distributions. All other options are ignored.",
					},

					#endregion UseDPDF
				},

			};

			// Publishes the finished graph. Because it is built in the local first, Function is
			// never seen holding a partly initialized FunctionMetadata.
			Function = metadata;
		}
	}
}
