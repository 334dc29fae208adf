/*
 * Builds, once, a static description of a function that returns a fixed table, along with its
 * parameters. The static constructor first fills in Function's identity, help text and
 * list-visibility fields. It then adds each parameter description to a local list and assigns that
 * list to Function.Parameters as its last step. Some parameters limit their own value to a set
 * through acceptance tests. Others have visibility tests that read the ChainType parameter by its
 * id, so they depend on that id and its value keys staying "ChainType", "Bonds" and "Loans".
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static class BChain
    {
        /// <summary>
        /// A mutable public static field that the static constructor fills, so any read of it sees
        /// the finished metadata, Parameters included.
        /// </summary>
        public static FunctionMetadata Function;


        /// <summary>
        /// The runtime runs this once, before the first access to Function, so nothing has to call
        /// an initialiser first.
        /// </summary>
        static BChain()
        {
            // The object initializer sets only descriptive fields; Parameters is still unset here
            // and is assigned at the end of the constructor.
            Function = new FunctionMetadata
            {
				Id = "BChain",
				BbFunctionReturnType = BbFunctionReturnTypes.FixedTable,
				DisplayName = "BChain",
				BbHelpId = "2982608",
				ApiRegistryId = @"BBRTD:IS_ENABLED_FOR_BCHAIN",
				ShortDescription = @"Generates the bonds or loans of a single issuer and the options on a single underlying security.",
				LongDescription = @"BChain allows you to download a list of bonds or loans distributed by a single issuer 
and optionally filter the results, e.g., by coupon, maturity, or type. 
You can specify the issuer (using an equity, corporate bond, or government bond), the chain type you 
want to download (bonds or loans), and search filters to narrow the results. 
The bond or loan chain you download appears as a list of CUSIPs.",
				FunctionListVisibilities = new FunctionListVisibility[]{ 
					new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Simple) },
			};

			// Parameters appear in Function.Parameters in the order of the Add calls below.
			List<IParameterMetadata> parameters = new List<IParameterMetadata>();

			// The only value source declared for Security is an asynchronous values service, which
			// is passed a query context string as its parameter.
			parameters.Add(new ParameterMetadata()
			{
					Id = "Security",
					MaxValueCount = 1,
					ValueType = typeof(string),
			    BbParameterDataType = BbParameterDataTypeEnum.Required,
				IsMandatory = true,
				DisplayName = "Security",
				BbHelpId = "2982613",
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
				AsyncValuesServiceProviderName = SetProviderServices.SecurityFunctionValuesServiceFullName.ToString(),
								AsyncValuesServiceParameters = @"query.context=OFFICEAPPS_SECURITY",
			});

			// Categorical and mandatory; its stored value is what the visibility tests of later
			// parameters compare against.
			parameters.Add(new ParameterMetadata()
			{
					Id = "ChainType",
					MaxValueCount = 1,
					ValueType = typeof(string),
			    BbParameterDataType = BbParameterDataTypeEnum.Required,
					ParameterSemantics = ParameterSemanticsEnum.Categorical,
				IsMandatory = true,
				DisplayName = "ChainType",
				BbHelpId = "2982611",
				ShortDescription = @"The type of security chain you want to download.",
				LongDescription = @"The type of security chain you want to download.
Valid values are:	 Bonds
	 Loans
	 Options",

				AcceptanceTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							// Source constraints check this parameter's own value, unlike the
							// visibility tests further down, which point at another parameter
							// through TargetParameterId.
							Id = "T1", Name = "ChainType must be one of 'Bonds', 'Loans', etc.",

						SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    // Keys come from ChainTypeEnum.ToString(), which returns the member name; for
                    // example, ChainTypeEnum.Bonds.ToString() gives "Bonds", matching the literal
                    // "Bonds" used in later visibility tests.
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>(ChainTypeEnum.Bonds.ToString(), "Bonds"),
									        new ParameterValueMember<string>(ChainTypeEnum.Loans.ToString(), "Loans"),
									        new ParameterValueMember<string>(ChainTypeEnum.Options.ToString(), "Options"),
								            new ParameterValueMember<string>(ChainTypeEnum.Municipals.ToString(), "Municipals"),
								            new ParameterValueMember<string>(ChainTypeEnum.Mortgages.ToString(), "Mortgages"),
								            new ParameterValueMember<string>(ChainTypeEnum.Preferreds.ToString(), "Preferreds"),
								            new ParameterValueMember<string>(ChainTypeEnum.Members.ToString(), "Members")
							        },
							}
						},
					}
				},
			});

			// IsMandatory together with MayHaveEmptyValue means the argument must be present, but
			// its value may be left empty.
			parameters.Add(new ParameterMetadata()
			{
					Id = "Filter",
					MaxValueCount = 1,
					ValueType = typeof(string),
			    BbParameterDataType = BbParameterDataTypeEnum.ExpressionAlternatives,
				IsMandatory = true,
				MayHaveEmptyValue = true,
				DisplayName = "Filter",
				BbHelpId = "2982612",
				ShortDescription = @"A free-form expression that allows you to filter the chain of securities downloaded by the BChain formula.",
				LongDescription = @"A free-form expression that allows you to filter the chain of securities downloaded by the BChain formula. 
You can specify multiple expressions and join them together using AND or OR.",
				HintProcessorName = String.Empty,
			});

			// Sets no value type or count of its own and names the TrueFalse prototype instead;
			// "cd" and "consdup" are extra names for the same parameter.
			parameters.Add(new ParameterMetadata()
			{
					Id = "ConsolidateDuplicates",
					BbHelpId = "3156736",
          AlternativeNames = new string[] { "cd", "consdup" },
				PrototypeParameterId = "TrueFalse",
				ShortDescription = @"Allows you to include or exclude duplicate security IDs in your search.",
				LongDescription = @"Allows you to include or exclude duplicate security IDs in your search.",
				VisibilityTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							// TargetParameterId directs this constraint at ChainType's current
							// value, so the test passes only when ChainType is one of the two keys
							// listed below.
							Id = "T1", Name = "ChainType must be 'Bonds', or 'Loans'",
							TargetParameterId = "ChainType",
							
						TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    // Literal keys that must match the ChainTypeEnum-derived keys on ChainType for
                    // this test to pass.
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("Bonds", "Bonds"),
									        new ParameterValueMember<string>("Loans", "Loans"),
							        },
							}
						},
					}
				},
			});

			// Gets its settings from the Direction prototype, with "Dir" as a shorter name.
			parameters.Add(new ParameterMetadata()
			{
					Id = "Direction",
					BbHelpId = "3247956",
          AlternativeNames = new string[] { "Dir" },
				PrototypeParameterId = "Direction",
				ShortDescription = @"Direction you want the fields to appear in your spreadsheet.",
				LongDescription = @"Direction you want the fields to appear in your spreadsheet.",
			});

			// Carries two independent tests: an acceptance test on its own value, and a visibility
			// test on ChainType's value.
			parameters.Add(new ParameterMetadata()
			{
          Id = "IssuedBy",
					BbHelpId = "3332708",
				ShortDescription = @"Specify the portions of the capital structure to download.",
				LongDescription = @"Specify the portions of the capital structure to download.",
				AcceptanceTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							// The id "T1" appears in both this parameter's AcceptanceTests and its
							// VisibilityTests, and in other parameters too.
							Id = "T1", Name = @"value must be one of teh following",
						
						SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    // In each member, the first argument is the stored key and the second is the
                    // label; for example, "ENTITY_SUBS" is shown as "Current Entity and
                    // Subsidiaries".
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("ENTITY", "Current Entity"),
									        new ParameterValueMember<string>("ENTITY_SUBS", "Current Entity and Subsidiaries"),
									        new ParameterValueMember<string>("CREDIT_FAMILY", "Credit Family (Parent and Subsidiaries)")
							        },
							}
						},
					}
				},
				VisibilityTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							Id = "T1", Name = "ChainType must be 'Bonds', or 'Loans'",
							TargetParameterId = "ChainType",
							
						TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("Bonds", "Bonds"),
									        new ParameterValueMember<string>("Loans", "Loans"),
							        },
							}
						},
					}
				},
			});

			// Typed as int, entered by the user and scalar; no acceptance or visibility test is
			// attached, so in this metadata only ValueType constrains the value.
			parameters.Add(new ParameterMetadata()
			{
			Id = "Points",
					MaxValueCount = 1,
					ValueType = typeof(int),
			    BbParameterDataType = BbParameterDataTypeEnum.ConstantScalar,
				IsUserEnteredValue = true,
				DisplayName = "Points",
				ShortDescription = @"The number of securities to download.",
				LongDescription = @"The number of securities to download.
Valid values include positive integers.

For example, ""Points=5"" imports only the first five securities that result from the formula.",
			});

			// Limits its value to the two keys below and is visible under the same ChainType
			// condition as ConsolidateDuplicates.
			parameters.Add(new ParameterMetadata()
			{
					Id = "ReturnId",
					BbHelpId = "3332724",
				ShortDescription = @"Specify the return Id.",
				LongDescription = @"Specify the return Id.",
				AcceptanceTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							Id = "T1", Name = @"value must be 'FIGI' or empty",
						
						SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    // The second member pairs its key with the label "Default", alongside "FIGI".
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("FIGI", "FIGI"),
									        new ParameterValueMember<string>("", "Default")
							        },
							}
						},
					}
				},
				VisibilityTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							// Same target and key set as the other ChainType visibility tests; any
							// change to the allowed chain types has to be repeated in each copy.
							Id = "T1", Name = "ChainType must be 'Bonds', or 'Loans'",
							TargetParameterId = "ChainType",
							
						TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("Bonds", "Bonds"),
									        new ParameterValueMember<string>("Loans", "Loans"),
							        },
							}
						},
					}
				},
			});

			// Has no visibility test, so unlike the TrueFalse parameters above it is not tied to a
			// ChainType value.
			parameters.Add(new ParameterMetadata()
			{
					Id = "ShowQuery",
				ShortDescription = @"Show the resulting BQL Query.",
				LongDescription = @"Show the resulting BQL Query.",
				PrototypeParameterId = "TrueFalse",
			});

			// Its values come from a separate asynchronous service and, unlike Security, no
			// service parameters string is passed.
			parameters.Add(new ParameterMetadata()
			{
          Id = "SortBy",
					BbHelpId = "3332730",
				ShortDescription = @"Field to sort by.",
				LongDescription = @"Field to sort by.",
						AsyncValuesServiceProviderName = SetProviderServices.BCHAINSortByFunctionValuesServiceFullName.ToString(),
			});

			// Only its id, help id and prototype are set here; no descriptions are given in this
			// file.
			parameters.Add(new ParameterMetadata()
			{
          Id = "SortOrder",
					BbHelpId = "3332731",
				PrototypeParameterId = "SortOrder",
			});

			// Another TrueFalse parameter, reachable as "ua", shown under the same Bonds or Loans
			// condition.
			parameters.Add(new ParameterMetadata()
			{
					Id = "UseActiveOnly",
					BbHelpId = "3156737",
          AlternativeNames = new string[] { "ua" },
				PrototypeParameterId = "TrueFalse",
				ShortDescription = @"Allows you to include only active or both active and matured securities in your search.",
				LongDescription = @"Allows you to include only active or both active and matured securities in your search.",
				VisibilityTests = new List<IParameterAcceptanceTest>() 
				{ 
					new ParameterAcceptanceTest()
					{
							Id = "T1", Name = "ChainType must be 'Bonds', or 'Loans'",
							TargetParameterId = "ChainType",
							
						TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>()
						{
							new ParameterValueConstraintByInSet<string>()
							{
                    Values = new List<IParameterValueMember<string>>()
							        {
								            new ParameterValueMember<string>("Bonds", "Bonds"),
									        new ParameterValueMember<string>("Loans", "Loans"),
							        },
							}
						},
					}
				},
			});
            // Assigned only after every Add call above, so Function.Parameters holds the complete
            // list once the constructor finishes.
            Function.Parameters = parameters;
        }
	}
}
