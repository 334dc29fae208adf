/*
 * Defines, as static data, the metadata for the BDS spreadsheet function: its id, dynamic return
 * type, long-running flag, Excel function-search visibility and an ordered list of seventeen
 * parameters. There is no logic here beyond one object initializer, which runs when the type is
 * first initialized and fills the single public static field. Each parameter either names a shared
 * definition through PrototypeParameterId or spells out its own value type, value count and help
 * text. Some parameters also carry tests that link them to the value chosen for Field: Benchmark
 * depends on Field for its visibility, and SecID for its acceptance.
 */
namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    using System;
    using System.Collections.Generic;
    using Talrotro.FunctionBuilder.Common;
    using Talrotro.FunctionBuilder.Common.Enumerations;
    using Talrotro.FunctionBuilder.Common.Tuples;
    using Talrotro.FunctionBuilder.Metadata;
    using Talrotro.FunctionBuilder.Metadata.Elements;
    using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
    using Talrotro.FunctionBuilder.Metadata.Enumerations;

    /// <summary>
    /// The class is static and cannot be instantiated, so callers reach the definition only as
    /// BDS.Function, and that field is the only member.
    /// </summary>
    public static class BDS
    {
        /// <summary>
        /// Security and Field come first and are the only parameters marked mandatory. Most of the
        /// remaining optional ones follow in alphabetical order by Id. Eight entries set a
        /// PrototypeParameterId: Security, Field, Aggregate, Array, Direction, Fill, Headers and
        /// PCS. None of these sets a ValueType of its own here. Aggregate and Headers still set
        /// their own display name and help text on top of the shared YesNo prototype. Benchmark's
        /// VisibilityTests entry targets Field, with a set whose only member is PORTFOLIO_MWEIGHT.
        /// Separator's acceptance test checks its own value against the set B, C and SC. EndCol,
        /// EndRow, StartCol and StartRow are Int32, while SortAsc and SortDesc are String. A sort
        /// value such as "2" or "Principal Paid" therefore passes as text. SecID is flagged as
        /// user-entered and has two tests.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BDS",
            BbFunctionReturnType = BbFunctionReturnTypes.DYNAMIC,
            BbFunctionFlags = BbFunctionFlagsEnum.IsLongRunning,
            BbHelpId = "1489557",
            // Name
            DisplayName = "BDS",
            ShortDescription = "Multi-cell descriptive data output for a selected security.",
            LongDescription = @"Talrotro Data Set (BDS) formulas import multi-cell, descriptive data for a selected security. BDS formulas can only be used with DataSets fields.

You can occasionally customize the output of a BDS formulas using override fields. For example, you can import the predicted mortgage cashflows for a mortgage security and specify the settle date, prepay type, and prepay speed that are used to calculated these cashflows.",
            FunctionListVisibilities = new FunctionListVisibility[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.FunctionSearch), },
            // Parameters
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata { Id = "Security", BbHelpId = "2754301", PrototypeParameterId = "SecurityParameter", IsMandatory = true, },
                new ParameterMetadata { Id = "Field", BbHelpId = "2754290", PrototypeParameterId = "FieldParameter", IsMandatory = true, },
                new ParameterMetadata { Id = "Aggregate", BbHelpId = "2754263", PrototypeParameterId = "YesNo", MaxValueCount = 1, IsMandatory = false, DisplayName = "Aggregate", ShortDescription = "Allows you to aggregate the imported data into a single cell on your spreadsheet.", LongDescription = @"Allows you to aggregate the imported data into a single cell on your spreadsheet.

Valid values include ""Yes"" (or ""Y"") or ""No"" (or ""N"").

For example, ""Aggregate=Y"".

The default value is ""No"".", },
                new ParameterMetadata { Id = "Array", BbHelpId = "2754264", PrototypeParameterId = "Array", },
                new ParameterMetadata { Id = "Benchmark", MaxValueCount = 1, ValueType = typeof(String), BbParameterDataType = BbParameterDataTypeEnum.String, IsMandatory = false, DisplayName = "Benchmark", ShortDescription = "Benchmark.", LongDescription = @"Benchmark.
",
                    VisibilityTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest { Id = "T1", Name = "Field must be PORTFOLIO_MWEIGHT", TargetParameterId = "Field", TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<String> { Values = new List<IParameterValueMember<String>>
                                    {
                                        new ParameterValueMember<String>("PORTFOLIO_MWEIGHT", new HashSet<String>(){"PORTFOLIO_MWEIGHT"}, "PORTFOLIO_MWEIGHT"),
                                    },
                                },
                            },
                        },
                    },
                },
                new ParameterMetadata { Id = "Direction", BbHelpId = "2754284", PrototypeParameterId = "Direction", ShortDescription = "Direction you want the fields to appear in your spreadsheet.", LongDescription = "Direction you want the fields to appear in your spreadsheet." },
                new ParameterMetadata { Id = "EndCol", BbHelpId = "2754286", MaxValueCount = 1, ValueType = typeof(Int32), BbParameterDataType = BbParameterDataTypeEnum.Int, IsMandatory = false, DisplayName = "End Column", ShortDescription = "Allows you to define the ending column of the imported data.", LongDescription = @"Allows you to define the ending column of the imported data.

For example, if the formula returns five columns of data without this parameter, you can specify ""EndCol=4"" to import columns 1-4 of the data.

You can use this parameter together with the StartCol, StartRow, and EndRow parameters to narrow down the imported data.
", },
                new ParameterMetadata { Id = "EndRow", BbHelpId = "2754287", MaxValueCount = 1, ValueType = typeof(Int32), BbParameterDataType = BbParameterDataTypeEnum.Int, IsMandatory = false, DisplayName = "End Row", ShortDescription = "Allows you to define the ending row of the imported data.", LongDescription = @"Allows you to define the ending row of the imported data.

For example, if the formula returns five rows of data without this parameter, you can specify ""EndRow=4"" to import rows 1-4 of the data.

You can use this parameter together with the StartCol, StartRow, and EndCol parameters to narrow down the imported data.
", },
                new ParameterMetadata { Id = "Fill", BbHelpId = "2754292", PrototypeParameterId = "BDPFill" },
                new ParameterMetadata { Id = "Headers", BbHelpId = "2754294", PrototypeParameterId = "YesNo", MaxValueCount = 1, IsMandatory = false, DisplayName = "Headers", ShortDescription = "Allows you to display column headers for the imported data.", LongDescription = @"Allows you to display column headers for the imported data.

Valid values include ""Yes"" (or ""Y"") or ""No"" (or ""N"").

For example, ""Headers=Y"".

The default value is ""No"".", },
                new ParameterMetadata { Id = "PCS", BbHelpId = "2754295", PrototypeParameterId = "PricingSource" },
                new ParameterMetadata
                {
                    Id = "Separator", BbHelpId = "2754303", MaxValueCount = 1, ValueType = typeof(String), BbParameterDataType = BbParameterDataTypeEnum.String, IsMandatory = false, DisplayName = "Separator", ShortDescription = "Allows you to specify the separator to use when aggregating BDS data into a single cell with the Aggregate parameter.", LongDescription = @"Allows you to specify the separator to use when aggregating BDS data into a single cell with the Aggregate parameter.

Valid values include:
	*B: Blank
	*C: Comma
	*SC: Semicolon

For example, ""Separator=C"".

The default value is ""B"".",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest { Id = "T1", Name = "Separator must be 'B', 'C','SC'", SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>{ new ParameterValueConstraintByInSet<string>{ Values = new List<IParameterValueMember<string>>{new ParameterValueMember<string>("B","Blank"),new ParameterValueMember<string>("C","Comma"),new ParameterValueMember<string>("SC","Semicolon")} } } },
                    }
                },
                new ParameterMetadata
                {
                    Id = "SecID", MaxValueCount = 1, ValueType = typeof(String), BbParameterDataType = BbParameterDataTypeEnum.String, IsUserEnteredValue = true, DisplayName = "SecID", ShortDescription = "The valid Talrotro security identifier of a portfolio member security.", LongDescription = @"The valid Talrotro security identifier of a portfolio member security.

For example, ""SecID=GOOG US EQUITY"" or ""SecID=IBM 7.5 06/15/13 Corp"", if these securities are contained in the portfolio.
",
                    AcceptanceTests = new List<IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest{ Id="T1", Name="SecID must have a value.", SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>{ new ParameterValueConstraintByHasValue<string>()} },
                        new ParameterAcceptanceTest
                        {
                            Id = "T2", Name = "Field must be portfolio fields.", TargetParameterId = "Field", TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                {
                                    new ParameterValueConstraintByInSet<String>
                                        {
                                            // These nine names are the set SecID's T2 test checks
                                            // Field against. A SecID whose Field is not one of
                                            // them fails this test, even when T1's has-value check
                                            // passes. Each member here is built from its string
                                            // alone. The Benchmark test's member, by contrast,
                                            // also passes a HashSet and a third string, so adding
                                            // a name here only needs one more single-argument
                                            // entry. PORTFOLIO_MWEIGHT sits both in this set and
                                            // in Benchmark's visibility set. With Field set to it,
                                            // Benchmark becomes visible and SecID's field test is
                                            // also met. Field values in this list other than
                                            // PORTFOLIO_MWEIGHT, such as PORTFOLIO_MEMBERS,
                                            // satisfy this test but fail Benchmark's visibility
                                            // test.
                                            Values =
                                                new List<IParameterValueMember<String>>
                                                    {
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_ASSET_CLASS"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_BASE_CURRENCY"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_BENCHMARK"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_DATA"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_MEMBERS"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_MPOSITION"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_MWEIGHT"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_NAME"),
                                                        new
                                                            ParameterValueMember<String>(
                                                            "PORTFOLIO_POSITION_TYPE"),
                                                    }
                                        },
                                },
                        },
                    }
                },
                new ParameterMetadata { Id = "SortAsc", BbHelpId = "2754305", MaxValueCount = 1, ValueType = typeof(String), BbParameterDataType = BbParameterDataTypeEnum.String, IsMandatory = false, DisplayName = "SortAsc", ShortDescription = "Allows you to sort the data by a column in ascending order.", LongDescription = @"Allows you to sort the data by a column.

For example, ""SortAsc=2"" will sort the result table by second column in ascending order.

You can also use column as parameter value, for example : ""SortAsc=Principal Paid"".
", },
                new ParameterMetadata { Id = "SortDesc", BbHelpId = "2754306", MaxValueCount = 1, ValueType = typeof(String), BbParameterDataType = BbParameterDataTypeEnum.String, IsMandatory = false, DisplayName = "SortDesc", ShortDescription = "Allows you to sort the data by a column in descending order.", LongDescription = @"Allows you to sort the data by a column.

For example, ""SortDesc=2"" will sort the result table by second column in descending order.

You can also use column as parameter value, for example : ""SortDesc=Principal Paid"".
", },
                new ParameterMetadata { Id = "StartCol", BbHelpId = "2754307", MaxValueCount = 1, ValueType = typeof(Int32), BbParameterDataType = BbParameterDataTypeEnum.Int, IsMandatory = false, DisplayName = "Start Column", ShortDescription = "Allows you to define the starting column of the imported data.", LongDescription = @"Allows you to define the starting column of the imported data.

For example, if the formula returns five columns of data without this parameter, you can specify ""StartCol=2"" to import columns 2-5 of the data.

You can use this parameter together with the EndCol, StartRow, and EndRow parameters to narrow down the imported data.
", },
                new ParameterMetadata { Id = "StartRow", BbHelpId = "2754308", MaxValueCount = 1, ValueType = typeof(Int32), BbParameterDataType = BbParameterDataTypeEnum.Int, IsMandatory = false, DisplayName = "Start Row", ShortDescription = "Allows you to define the starting row of the imported data.", LongDescription = @"Allows you to define the starting row of the imported data.

For example, if the formula returns five rows of data without this parameter, you can specify ""StartRow=2"" to import rows 2-5 of the data.

You can use this parameter together with the StartCol, EndCol, and EndRow parameters to narrow down the imported data.
", },
            },
        };
    }
}
