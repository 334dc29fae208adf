/*
 * Declares the spreadsheet function BQL as one metadata object that a function builder can read:
 * its identity, help and registry ids, descriptions, and an ordered parameter list. Two mandatory
 * list parameters, securities and fields, carry lookup and override providers. Six single-value
 * display flags share one true/false prototype. The class also holds four regular expressions for
 * field override syntax of the form name=[value, value].
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions {
    /// <summary>
    /// Static holder with no instance state. Callers read the Function field directly.
    /// </summary>
    public static class BQL
    {
        /// <summary>
        /// Matches "= [v1, v2, ...]": an equals sign, then a bracketed list of values separated by
        /// commas. Each value lands in the 'val' capture group. A value may not contain a comma or
        /// closing bracket, and its last character may not be whitespace, so trailing spaces before
        /// a separator are not captured.
        /// </summary>
        private const string RexOverrideValues = @"=\s*\[(\s*(?'val'[^,\]]+[^,\s\]])\s*,?\s*)+\]";
        /// <summary>
        /// Matches a bracketed list of name=[values] pairs, such as "[PX=[10, 20], CCY=[USD]]". On
        /// that input the 'name' group captures PX and CCY, and the 'val' group captures 10, 20 and
        /// USD. A name may not contain '=' or ']', and values follow the same rules as in
        /// RexOverrideValues.
        /// </summary>
        private const string RexOverrideNameValues = @"\[(\s*(?'name'[^=\]]+[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]+[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\]";       
        /// <summary>
        /// Matches a whole string, anchored at both ends, made of one field mnemonic optionally
        /// followed by the override block from RexOverrideNameValues. For "PX_LAST [CCY=[USD,
        /// EUR]]" it captures field PX_LAST, name CCY and the values USD and EUR. The field may not
        /// contain a comma, '=' or '[', so the first '[' ends it.
        /// </summary>
        private const string RexFieldsWithOverrides = @"^\s*(?'field'[^,=\[]+[^,=\s\[])\s*(\[(\s*(?'name'[^=\]]+[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]+[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\])?\s*$";
        /// <summary>
        /// Matches a whole string that starts with the literal genVariables, then '=', then an
        /// optional name=[values] block. Because the block is optional, "genVariables =" with
        /// nothing after it also matches.
        /// </summary>
        private const string RexGenericVariables = @"^\s*genVariables\s*=\s*(\[(\s*(?'name'[^=\]]+[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]+[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\])?\s*$";

        /// <summary>
        /// Built once by the static initializer and then shared by every reader. ScalarResult is
        /// the return type, and the Excel Preferred visibility entry is the only list placement
        /// declared.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata()
        {
            Id = "BQL",
            BbFunctionReturnType = BbFunctionReturnTypes.ScalarResult,
            BbHelpId = "2519385",
            DisplayName = "BQL",
            ApiRegistryId = "BBRTD:IS_ENABLED_FOR_BQUERY",
            ShortDescription = "Imports current or historical data analytics for securities and fields.",
            LongDescription = "Create a list of securities and realtime/current fields in a single formula and import the corresponding data to your spreadsheet in a matrix format,\n so you can create an entire table of data using only one formula. The formula allows you to set the update frequency for realtime fields or automatically\nrefresh the data at a specific time each day based on your local PC settings.",
            HintText = "Ctrl Q to reference a cell, or for free text.",
            FunctionListVisibilities = new FunctionListVisibility[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Preferred)},
            Parameters = new List<IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Securities and Fields both accept unlimited values (uint.MaxValue) and are
                    // mandatory. Only Fields allows placeholder values, and only Fields has
                    // overrides, declared per value and resolved through the QueryFieldOverrides
                    // provider. Each provider is named by calling ToString on a
                    // SetProviderServices member. The six flags after them set no ValueType of
                    // their own. Each names the TrueFalseYN prototype and allows at most one
                    // value.
                    Id = "Securities",
                    MaxValueCount = uint.MaxValue,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    ParameterSemantics = ParameterSemanticsEnum.Value,
                    IsMandatory = true,
                    IsSupportsPlaceholderValues = false,
                    DisplayName = "Security",
                    ShortDescription = "Any valid Talrotro security identifier including the optional security type.",
                    LongDescription = "Any valid Talrotro security identifier in the following format:\n\t <Name>[Exchange][Coupon][Maturity]<Yellow Key>[Type]\n\t (Only the <Name> and <Yellow Key> parts are required.)\nName\t\t Specifies the identifier of the security. If the [Type] part is absent, this is assumed to be the ticker \nExchange\t 2-character mnemonic e.g., UN is the NYSE, LN is the LSE \nCoupon\t\t Floating point number specifying the fixed of a bond. E.g., 5.125 in T 5.125 04/01/01 Corp \nMaturity\t\t Due date in mm/dd/yy mm/dd/yyyy mm/yy or mm/yyyy format. \nYellow Key\t Govt Corp Mtge, M-Mkt Muni Pfd Equity Comdty or Curncy \nType\t\t Specifies the kind of the [Name] used to identify given security. E.g.: \n\t\t Cusip Isin Sedol1 Sedol2 Ticker etc",
                    AsyncValuesServiceProviderName = SetProviderServices.GetElementarySecurityDescription.ToString()
                },
                new ParameterMetadata
                {
                    Id = "Fields",
                    MaxValueCount = uint.MaxValue,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                    ParameterSemantics = ParameterSemanticsEnum.Field,
                    IsMandatory = true,
                    MayHaveOverrides = true,
                    IsPerValueOverrides = true,
                    IsSupportsPlaceholderValues = true,
                    DisplayName = "Field",
                    ShortDescription = "The mnemonic representation of a field that Talrotro provides.",
                    AsyncValuesServiceProviderName = SetProviderServices.ValidateFieldIds.ToString(),
                    AsyncOverridesServiceProviderName = SetProviderServices.QueryFieldOverrides.ToString()
                },
                new ParameterMetadata
                {
                    Id = "showheaders",
                    BbHelpId = "2754294",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "showheaders",
                    ShortDescription = "Allows you to display column headers for the query results.",
                    LongDescription = "Allows you to display column headers for the query results.\n\nValid values include \"True\" (or \"T\") or \"False\" (or \"F\").\n\nFor example, \"showheaders=T\".\n\nThe default value is \"No\".",
                },
                new ParameterMetadata
                {
                    Id = "showallcols",
                    BbHelpId = "2754294",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "showallcols",
                    ShortDescription = "Show or hide all the columns.",
                    LongDescription = "Show or hide all the columns.",
                },
                new ParameterMetadata
                {
                    Id = "showdates",
                    BbHelpId = "2754282",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "showdates",
                    ShortDescription = "Show or hide the dates.",
                    LongDescription = "Show or hide the dates.",
                },
                new ParameterMetadata
                {
                    Id = "showids",
                    BbHelpId = "2754282",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "showids",
                    ShortDescription = "Show or hide the ids.",
                    LongDescription = "Show or hide the ids.",
                },
                new ParameterMetadata
                {
                    Id = "showquery",
                    BbHelpId = "2754282",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "showquery",
                    ShortDescription = "Show or hide the query.",
                    LongDescription = "Show or hide the query.",
                },
                new ParameterMetadata
                {
                    Id = "transpose",
                    BbHelpId = "2754284",
                    PrototypeParameterId = "TrueFalseYN",
                    MaxValueCount = 1,
                    DisplayName = "transpose",
                    ShortDescription = "Show results as is or as transposed.",
                    LongDescription = "Show results as is or as transposed.",
                },
            }           
        };
    }
}
