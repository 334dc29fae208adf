/*
 * Describes the BPUP worksheet function to the function builder as one metadata object, so that
 * the object can be used to list, explain and take arguments for the function, with no
 * contribution logic of its own. The static constructor builds the object once and stores it in a
 * public static field for other code to read. The function returns a single value and is listed
 * only in the Excel contributor function list. It declares six parameters. Five are mandatory,
 * single-valued and typed, and the sixth, RealTime, takes its definition from a shared prototype.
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
    /// Holds no logic and exposes only the built metadata. The class is static, so there is one
    /// shared description per process.
    /// </summary>
    public static class BPUP
    {
        /// <summary>
        /// Set only by the static constructor. Under C# rules that constructor finishes before any
        /// code can read this field, so readers get the built object and not null unless something
        /// later assigns a different value.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// Runs the whole build in one object initializer. The parameter list keeps the order
        /// written here: Topic, Row Number, Contributor ID, Product Code, Value, RealTime. Anything
        /// that reads the parameters by position depends on that order, so inserting or reordering
        /// entries changes what each position means.
        /// </summary>
        static BPUP()
        {
            // BbHelpId ties the function to an external help entry. The visibility array has one
            // entry, so the function appears in one list in one host. Adding hosts or lists means
            // adding FunctionListVisibility entries here.
            Function = new FunctionMetadata
            {
                Id = "BPUP",
                BbFunctionReturnType = BbFunctionReturnTypes.SingleValue,
                BbHelpId = "1489637",
                DisplayName = "BPUP",
                ShortDescription = "Contributes page based data (e.g. GPGX monitors) to Talrotro.",
                LongDescription = "BPUP formulas allow you to contribute page-based data (e.g., GPGX monitors) to Talrotro. " +
"You can use BPUP to update a single row on a GPGX monitor or an array of rows at once.",
                HintText = "Ctrl Q to reference a cell, or for free text.",
                FunctionListVisibilities = new[]
                {
                    new FunctionListVisibility( HostingAppEnum.Excel, UiListEnum.ContributorFunction )
                },

                Parameters = new List<IParameterMetadata>{
                    new ParameterMetadata
                    {
                        // Topic is a plain string whose five-segment path syntax appears only in
                        // the help text, and no field here parses or checks it. The same is true
                        // of the limits in the later help texts, such as 23 rows and 80 characters
                        // per row. Only ValueType, BbParameterDataType, MaxValueCount and
                        // IsMandatory carry machine-readable rules. RealTime, the last entry, sets
                        // none of these and relies on the TrueFalse prototype for its type and
                        // defaults. Its help text gives "False" as the default.
                        Id = "Topic",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.GeneralString,
                        IsMandatory = true,

                        DisplayName = "Topic",
                        ShortDescription = "The identifier for contributing page data from the service.",
                        LongDescription = "The identifier for contributing page data from the service." +
                            "\n\nThe syntax is //<Service Owner>/<Service Name>/<Broker ID>/<Monitor>/<Page>." +
                            "\n\nFor example, \"//blp-test/c-gpgx/431/1/1\"." + "\n"
                    },
                    new ParameterMetadata
                    {
                        Id = "Row Number",
                        MaxValueCount = 1,
                        ValueType = typeof(int),
                        BbParameterDataType = BbParameterDataTypeEnum.Integer,
                        IsMandatory = true,
                        DisplayName = "Row Number",
                        ShortDescription="The row number on the page where you want the data to appear.",
                        LongDescription = "The row number on the page where you want the data to appear. " +
                            "If you are updating an array of rows, the row number indicates the start row of the submitted data. " +
                            "You can add a maximum of 23 rows." +
                            "\n\nFor example, \"7\"."
                    },
                    new ParameterMetadata
                    {
                        Id = "Contributor ID",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.GeneralString,
                        IsMandatory = true,
                        DisplayName = "Contributor ID",
                        ShortDescription="The contributor identification number.",
                        LongDescription = "The contributor identification number." +
                            "\n\nFor example, \"8563\"."
                    },
                    new ParameterMetadata
                    {
                        Id = "Product Code",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.GeneralString,
                        IsMandatory = true,
                        DisplayName = "Product Code",
                        ShortDescription="The page product code.",
                        LongDescription = ("The page product code." +
                            "\n\nFor example, \"1\"."
                            )
                    },
                    new ParameterMetadata
                    {
                        Id = "Value",
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.GeneralString,
                        IsMandatory = true,
                        DisplayName = "Value",
                        ShortDescription="The text value you want to add to the page.",
                        LongDescription = "The text value you want to add to the page. " +
                            "You can add a maximum of 80 characters per row." +
                            "\n\nFor example, \"This is a test 1 2 3 4 5 6\"." +
                            "\n\nIf you are adding more than one row, the value is comma-separated inputs surrounded by a set of brackets ({ }) or a reference to cells on your spreadsheet, which each contain one row of text. " +
                            "You can add a maximum of 23 rows per formula." +
                            "\n\nFor example, {\"This is a test\",\"This is a test\",\"This is a test\",\"This is a test\"} or A1:A23, where the cells in column A (from row 1 to 23) each contain up to 80 characters of text." + "\n"
                    },
                    new ParameterMetadata
                    {
                        Id = "RealTime",
                        PrototypeParameterId = "TrueFalse",

                        DisplayName = "RealTime",
                        ShortDescription = "Allows you to specify whether you want to contribute data.",
                        LongDescription = "Allows you to specify whether you want to contribute data via the formula whenever the formula is refreshed (False) or whenever the formula is changed (True)." +
                            "\n\nValid values are \"True\" or \"False\"." +
                            "\n\nThe default value is \"False\"." +
                            "\n\nFor example, \"RealTime=True\"." + "\n"
                    }
                },
            };
        }
    }
}
