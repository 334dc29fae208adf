/*
 * Declares the spreadsheet function BQR as one metadata object with a date-ranged parameter list.
 * The function carries the AllowsOmittedParameter flag. Security, StartDateTime and EndDateTime
 * are the only parameters that set IsMandatory to true. Most other parameters set little more than
 * an id and a PrototypeParameterId, leaving their type and descriptions to the named prototype.
 * Target is the one optional parameter defined fully in place.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions {
    /// <summary>
    /// Static holder with no instance state. Callers read the Function field directly.
    /// </summary>
    public static class BQR {

        /// <summary>
        /// Built once by the static initializer and shared by every reader. Unlike BQL, this object
        /// declares no FunctionListVisibilities and sets BbFunctionFlags.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata()
        {
            Id="BQR",
            BbFunctionReturnType = BbFunctionReturnTypes.ScalarResult,
            BbHelpId="1489631",
            BbFunctionFlags = BbFunctionFlagsEnum.AllowsOmittedParameter,
            DisplayName="BQR",
            ApiRegistryId="OFCFB:IsEnabled4BQR",
            ShortDescription="Download MSG1 quotes as an array and display according to your specific requirements.",
            LongDescription="Retrieve tick data and comingle it with real-time data. It provides solution based views as well as extensive functionality for data analysis.", 
            HintText = "Ctrl Q to reference a cell, or for free text.",
            Parameters=new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Security takes everything from the SecurityParameter prototype apart from
                    // IsMandatory. StartDateTime and EndDateTime are typed as DateTime with the
                    // Date data type. EndDateTime is mandatory yet may be omitted from the
                    // generated call, consistent with its description that an empty string means
                    // the current date and time. Headers reuses the TrueFalse prototype but
                    // supplies its own descriptions. Target is a single string with
                    // QuoteMode.Always, so its value, such as C20, is always quoted.
                    Id = "Security",
                    PrototypeParameterId = "SecurityParameter",
                    IsMandatory = true
                },
                new ParameterMetadata
                {
                    Id = "StartDateTime",
                    PrototypeParameterId = "StartDateParameter",
                    IsMandatory = true,
                    BbParameterDataType = BbParameterDataTypeEnum.Date,
                    ValueType = typeof(System.DateTime),
                    DisplayName = "Start DateTime",
                    ShortDescription = "Represents the starting date (and time, for an intraday range).",
                    LongDescription = "Represents the starting date (and time, for an intraday range).  E.g. \"9/6/2009 9:00:00 AM\".",
                },
                new ParameterMetadata
                {
                    Id = "EndDateTime",
                    PrototypeParameterId = "EndDateParameter",
                    IsMandatory = true,
                    BbParameterDataType = BbParameterDataTypeEnum.Date,
                    ValueType = typeof(System.DateTime),
                    MayBeOmittedFromBbFunctionCall = true,
                    DisplayName = "End DateTime",
                    ShortDescription = "Represents the end date (and time, for an intraday range).",
                    LongDescription = "Represents the end date (and time, for an intraday range).  E.g. \"9/21/2009 4:00:00 PM\". Entering an empty string represents current dateTime.",
                },
                new ParameterMetadata
                {
                    Id = "Dir",
                    PrototypeParameterId = "Direction",
                    DisplayName = "Dir",
                },
                new ParameterMetadata
                {
                    Id = "Fill",
                    PrototypeParameterId = "BQRFill",
                },
                new ParameterMetadata
                {
                    Id = "Filter",
                    PrototypeParameterId = "BQRFilter",
                },
                new ParameterMetadata
                {
                    Id = "Headers",
                    PrototypeParameterId = "TrueFalse",
                    ShortDescription = "Display the column name for each column of data.",
                    LongDescription = "Display the column name for each column of data.\n\nValid values include \"True\" or \"False\".\n\nFor example, \"Headers=True\".\n\nThe default value is \"False\".",
                },
                new ParameterMetadata
                {
                    Id = "Points",
                    PrototypeParameterId = "BQRPoints",
                },
                new ParameterMetadata
                {
                    Id = "Query",
                    PrototypeParameterId = "BQRQuery",
                },
                new ParameterMetadata
                {
                    Id = "Sort",
                    PrototypeParameterId = "BQRSort",
                },
                new ParameterMetadata
                {
                    Id = "Target",
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    IsMandatory = false,
                    QuoteMode = QuoteModeEnum.Always,
                    DisplayName = "Target",
                    ShortDescription = "Place the array of imported data in a position on your spreadsheet.",
                    LongDescription = "Place the array of imported data in a specific position on your spreadsheet.\n\nValid values include a specific cell reference on the same spreadsheet. The specified cell becomes the upper left corner of the array of imported data.\n\nFor example, \"Target=C20\".",
                },
                new ParameterMetadata
                {
                    Id = "View",
                    PrototypeParameterId = "BQRView",
                },
                new ParameterMetadata
                {
                    Id = "Window",
                    PrototypeParameterId = "BQRWindow",
                },
            }
        };
    }
}
