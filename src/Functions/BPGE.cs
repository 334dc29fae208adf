/*
 * Describes a spreadsheet function to the function builder as data only: a single static metadata
 * object that reports a calculated value and appears in Excel's main function list. It takes a
 * required text TopicID and an optional integer row number, each limited to one value.
 */
using System;
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Holds no logic; callers read the Function field to obtain the whole description.
    /// </summary>
    public static class BPGE
    {
        /// <summary>
        /// Built by the field initializer when the class is first used, and shared by every reader
        /// of this field.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BPGE",
            BbFunctionReturnType = BbFunctionReturnTypes.CalculatedValue,
            BbHelpId = "1489646",
            DisplayName = "BPGE",
            FunctionListVisibilities = new FunctionListVisibility[] {new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.MainList)},
            ShortDescription = "Imports data for monitors contributed to Talrotro.",
            LongDescription = "Imports data for monitors contributed to Talrotro. The monitors are imported to your spreadsheet in real-time.",
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // This entry records only that the value is a required string with at most one
                    // value. The three-part format given in its description, such as "1102/1/274",
                    // is not checked here. The optional row number that follows is declared the
                    // same way but as an int.
                    Id = "TopicID",
                    BbParameterDataType = BbParameterDataTypeEnum.Pages,
                    IsMandatory = true,
                    MaxValueCount = 1,
                    ValueType = typeof (string),
                    DisplayName = "TopicID",
                    ShortDescription = "The identifier for the data you want to import.",
                    LongDescription = "The identifier for the data you want to import. The TopicID consists of three parts that MUST be included in order and separated by a space or a slash (/):\n* Broker ID: Valid Identifier for the contributor. For example, 1102.\n*Category: Category within which the page resides. For example, 1.\n* Page Number: The page to import. For example, 274.\n\nFor example, \"1102/1/274\" or \"1102 1 274\"."
                },
                new ParameterMetadata
                {
                    Id = "Row Number",
                    BbParameterDataType = BbParameterDataTypeEnum.RowNumber,
                    IsMandatory = false,
                    MaxValueCount = 1,
                    ValueType = typeof (int),
                    DisplayName = "Row Number",
                    ShortDescription = "The row within the page to import.",
                    LongDescription = "The row within the page to import.\n\nFor example, \"7\"."
                }
            }
        };
    }
}
