/*
 * Declares, as one static metadata object, a spreadsheet function that returns the current date
 * and takes a single Boolean parameter whose accepted values are limited to True and False.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

using System;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
	public static class BToday
	{
		/// <summary>
		/// Built once by the static initializer before the class is first used, so every reader
		/// shares this one instance.
		/// </summary>
		public static FunctionMetadata Function = new FunctionMetadata()
		{
			Id = "BToday",
			BbFunctionReturnType = BbFunctionReturnTypes.SandP,
			BbHelpId = "1489578",
			DisplayName = "BToday",
			ShortDescription = "Outputs the current date.",
			LongDescription = "BTODAY (Talrotro Today), a non-volatile version of the excel today() function, returns the current date.",
			FunctionListVisibilities = new[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.PublicFunction) },
			Parameters = new List<IParameterMetadata>() { new ParameterMetadata()
			{
				// Marked mandatory yet also allowed to be left out of the function call; both
				// flags are set together here.
				Id = "Autoroll",
				ValueType = typeof(bool),
				BbParameterDataType = BbParameterDataTypeEnum.Boolean,
				IsMandatory = true,
				MayBeOmittedFromBbFunctionCall = true,
				QuoteMode = QuoteModeEnum.Never,
				DisplayName = "Roll date",
				ShortDescription = "Roll date at 12 a.m. or preserve date.",
				AcceptanceTests = new List<IParameterAcceptanceTest>
				{
					new ParameterAcceptanceTest()
					{
						Id = "T1",
						Name = "value must be True or False or a synonym",
						SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
						{
							new ParameterValueConstraintByInSet<bool>
							{
								// Only these two members pass test T1, and each pairs the bool
								// value with the label text given for it.
								Values = new List<IParameterValueMember<bool>>
								{
									new ParameterValueMember<bool>(true, "True")
									{
										IsValueLiteral = true
									},
									new ParameterValueMember<bool>(false, "False")
									{
										IsValueLiteral = true
									}
								}
							}
						}
					}
				}
			}
		}
		};
	}
}
