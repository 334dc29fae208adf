/*
 * Describes the BMatrix spreadsheet function as one static FunctionMetadata object: its return
 * type, help id, texts, list visibility, a single overload and its ordered parameter list. Each
 * parameter entry either sets its own value type, count limit, mandatory flag and checks, or names
 * a prototype parameter id and adds only ids and text. Value suggestions and override lists come
 * from service providers that are named as strings built from SetProviderServices members. Input
 * checks are attached as acceptance tests that hold either a regex pattern or a fixed set of
 * allowed values.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions {
    /// <summary>
    /// Holds only constants and one static field, so nothing needs to be created or called in order
    /// before Function is read.
    /// </summary>
    public static class BMatrix {
        /// <summary>
        /// Matches an equals sign followed by a bracketed, comma-separated value list, capturing
        /// each entry in group 'val' with trailing spaces trimmed. For example, "= [1, 2]" gives
        /// val captures "1" and "2". Each value needs at least one character that is not a space,
        /// comma or bracket. The pattern is not anchored, so it can match inside longer text.
        /// </summary>
        const string RexOverrideValues = @"=\s*\[(\s*(?'val'[^,\]]*[^,\s\]])\s*,?\s*)+\]";
        /// <summary>
        /// Matches a bracketed list of name=[values] entries, collecting every name in group 'name'
        /// and every value in group 'val'. For example, "[A=[1,2], B=[x]]" yields names A and B and
        /// values 1, 2 and x. Because all captures share one group, the pattern alone does not
        /// record which value belongs to which name.
        /// </summary>
        const string RexOverrideNameValues = @"\[(\s*(?'name'[^=\]]*[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]*[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\]";
        /// <summary>
        /// Anchored pattern for one whole entry: a field name, then an optional name=[values]
        /// block. For example, "PX_LAST [CUR=[USD]]" gives field PX_LAST, name CUR and value USD.
        /// The field group needs at least two characters, one from the + run and one final
        /// non-space character, so a one-letter field does not match.
        /// </summary>
        const string RexFieldsWithOverrides = @"^\s*(?'field'[^,=\[]+[^,=\s\[])\s*(\[(\s*(?'name'[^=\]]*[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]*[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\])?\s*$";
        /// <summary>
        /// Anchored pattern requiring the literal text genVariables, an equals sign, then an
        /// optional name=[values] block. Because the block is optional, "genVariables=" with
        /// nothing after it still matches. "genVariables=[X=[1]]" captures name X and value 1.
        /// </summary>
        const string RexGenericVariables = @"^\s*genVariables\s*=\s*(\[(\s*(?'name'[^=\]]*[^=\s\]])\s*=\s*\[(\s*(?'val'[^,\]]*[^,\s\]])\s*,?\s*)+\]\s*,?\s*)+\])?\s*$";

        /// <summary>
        /// Static field initialized by an object initializer. The const patterns it uses are
        /// compile-time values, so they are always available when this initializer runs.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata() {
            Id = @"BMatrix",
            BbFunctionReturnType = BbFunctionReturnTypes.Array,
            BbHelpId = @"2519385",

            DisplayName = @"BMatrix",
            ShortDescription = @"Creates a list of securities and real-time/current fields in matrix format.",
            LongDescription = @"Create a list of securities and realtime/current fields in a single formula and import the corresponding data to your spreadsheet in a matrix format,
 so you can create an entire table of data using only one formula. The formula allows you to set the update frequency for realtime fields or automatically
refresh the data at a specific time each day based on your local PC settings.",
            HintText = @"Ctrl Q to reference a cell, or for free text.",

            FunctionListVisibilities = new FunctionListVisibility[] {
                new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Talrotro)
            },
            Overloads = new List<IFunctionOverloadMetadata>() {
                new FunctionOverloadMetadata() {
                    // The overload sets only its id, name, a keep-name flag and texts. It lists no
                    // parameters of its own here.
                    Id = "BMatrixArray",
                    DisplayName = @"BMatrixArray",
                    DoKeepOverloadFunctionName = true,
                    ShortDescription = @"Similar to BMatrix but returns output that is not editable.",
                    LongDescription = @"As per BMatrix but the output of a BMatrixArray formula is locked and cannot be edited."
                }
            },

            Parameters = new List<IParameterMetadata>() {
            // \\ S E C U R I T I E S

            {
                new ParameterMetadata() {
                    // MaxValueCount of uint.MaxValue puts no practical cap on the number of
                    // securities. The provider name is produced by string interpolation, so it is
                    // the text form of the SetProviderServices member.
                    Id = @"Securities",
                
                    DisplayName = @"Security",
                    ShortDescription = @"Any valid Talrotro security identifier including the optional security type.",
                    LongDescription = @"Any valid Talrotro security identifier in the following format:
	 <Name>[Exchange][Coupon][Maturity]<Yellow Key>[Type]
	 (Only the <Name> and <Yellow Key> parts are required.)
Name		 Specifies the identifier of the security. If the [Type] part is absent, this is assumed to be the ticker 
Exchange	 2-character mnemonic e.g., UN is the NYSE, LN is the LSE 
Coupon		 Floating point number specifying the fixed of a bond. E.g., 5.125 in T 5.125 04/01/01 Corp 
Maturity		 Due date in mm/dd/yy mm/dd/yyyy mm/yy or mm/yyyy format. 
Yellow Key	 Govt Corp Mtge, M-Mkt Muni Pfd Equity Comdty or Curncy 
Type		 Specifies the kind of the [Name] used to identify given security. E.g.: 
		 Cusip Isin Sedol1 Sedol2 Ticker etc",

                    MaxValueCount = uint.MaxValue,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                
                    ParameterSemantics = ParameterSemanticsEnum.Identifier,
                    IsMandatory = true,
                
                    AsyncValuesServiceProviderName = $"{SetProviderServices.SubsMixedService}",
                
                    IsSupportsPlaceholderValues = true
                }
            },

            // \\ F I E L D S

                {
                    new ParameterMetadata() {
                        // Fields are mandatory and uncapped like Securities. They also allow
                        // overrides attached to each individual value (IsPerValueOverrides), and
                        // the list of available overrides comes from a separate provider. The
                        // shape name [A=[v]] after a field matches RexFieldsWithOverrides.
                        Id = @"Fields",
                    
                        DisplayName = @"Field",
                        ShortDescription = @"The mnemonic representation of a field that Talrotro provides.",
                    
                        MaxValueCount = uint.MaxValue,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                    
                        ParameterSemantics = ParameterSemanticsEnum.Measure,
                        IsMandatory = true,
                    
                        MayHaveOverrides = true,
                        IsPerValueOverrides = true,
                    
                        AsyncValuesServiceProviderName = $"{SetProviderServices.AllMixedService}",
                    
                        AsyncOverridesServiceProviderName = $"{SetProviderServices.OverridesService}",
                    
                        IsSupportsPlaceholderValues = true
                    }
                },

            // \\ V A R I A B L E S

            {
                new ParameterMetadata() {
                    // Takes at most one string, and its overrides apply to the whole function
                    // instead of to each value. Its only check is acceptance test T1 below.
                    Id= @"Variables",
                
                    DisplayName = @"Variables",
                    ShortDescription = @"Generic variables apply to all the fields specified in a BMatrix formula [historical variables apply to historical fields, real-time to real-time and technical to technical].",
                
                    MaxValueCount = 1,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.String,
                
                    IsMandatory = false,
                    IsPerFunctionOverrides = true,
                
                    AcceptanceTests = new List<IParameterAcceptanceTest>() {
                        new ParameterAcceptanceTest() { Id = "T1", Name = "Building Generic variables...",
                            SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>() {
                                new ParameterValueConstraintByInRegex<string>() {
                                    // The value must match the full genVariables pattern. For
                                    // example, "genVariables=[X=[1,2]]" passes, while
                                    // "genVariables" without an equals sign, or any text before
                                    // it, fails because of the ^ and $ anchors.
                                    RegexString = RexGenericVariables
                                }
                            }
                        }
                    }
                }
            },

            // \\ A R R A Y

                {
                    new ParameterMetadata() {
                        // Sets no value type or checks itself. It names the TrueFalse parameter id
                        // as its prototype and supplies only its id and texts.
                        Id = @"Array",
                        PrototypeParameterId = @"TrueFalse",
                    
                        DisplayName = @"Array",
                        ShortDescription = @"Import all values from the formula in an Excel array in a single cell.",
                        LongDescription = @"Allows you to import all values from the formula in an Excel array in a single cell. This means that you can use Excel formulas such as SUM(), STDEV(), and AVERAGE() without the need to download the whole series of data into multiple cells."
                    }
                },

            // \\ C A P C H G

                {
                    new ParameterMetadata() {
                        // Uses the YesNo prototype, unlike Array, Headers and SecList, which use
                        // TrueFalse.
                        Id = @"CapChg",
                        PrototypeParameterId = @"YesNo",
                    
                        DisplayName = @"CapChg",
                        ShortDescription = @"Ref: Spin-Offs, Splits/Consolidations, Dividend/Bonus, Offerings/Entitlement.",
                        LongDescription = @"Adjust to reflect: Spin-Offs, Stock Splits/Consolidations, Stock Dividend/Bonus, Rights Offerings/Entitlement."
                    }
                },

            // \\ C D R

                {
                    new ParameterMetadata() {
                        // The text limits CDR to daily periodicity, but no acceptance test here
                        // enforces that. The value shape comes only from the Calendar prototype
                        // id.
                        Id = @"CDR",
                        PrototypeParameterId = @"Calendar",
                    
                        DisplayName =@"CDR",
                        ShortDescription = @"Applies specified settlement calendar to history formula.",
                        LongDescription = @"Applies specified settlement calendar to history formula. The available codes correspond to CDR<GO>.  Multiple calendar codes are supported.
The CDR override is only valid for daily periodicity. When using the CDR option with PER=W, an Invalid Parameter error is displayed."
                    }
                },

            // \\ F X

                {
                    new ParameterMetadata() {
                        // The id is FX while the display name is Currency, so code that looks this
                        // parameter up must use FX.
                        Id = @"FX",
                        PrototypeParameterId = @"Currency",
                    
                        DisplayName =@"Currency",
                        ShortDescription = @"Currency.",
                        LongDescription = @"Currency.
Currency ISO Code. The 3 letter ISO code, of the currency. For example, ""USD"" for US Dollar.
This is NOT available for either Intraday"
                    }
                },

            // \\ D A Y S

                {
                    new ParameterMetadata() {
                        // Unlike the prototype-based entries, Days declares its own type, a limit
                        // of one value and a fixed allowed set.
                        Id = @"Days",
                    
                        DisplayName = @"Days",
                        ShortDescription = @"Non-Trading Days.",
                        LongDescription = @"Non-Trading Days.
Sets whether to either exclude or include Non-trading days where no data came in.",
                    
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                    
                        AcceptanceTests =new List<IParameterAcceptanceTest>() {
                            new ParameterAcceptanceTest() {
                                // The id T1 also appears on Variables. Each id sits in its own
                                // parameter's AcceptanceTests list.
                                Id="T1",
                                Name="Days must be...",
                                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>() {
                                    new ParameterValueConstraintByInSet<string>() {
                                        // Each member appears to pair a stored code with
                                        // alternative spellings and a description. For example,
                                        // entering "Weekdays" or "W" corresponds to code N, and
                                        // "All" or "A" corresponds to C. A value outside these
                                        // codes and spellings is not in the set.
                                        Values = new List<IParameterValueMember<string>>() {
                                            new ParameterValueMember<string>(@"N", new string[] { @"W", @"Weekdays"}, "All weekdays"),
                                            new ParameterValueMember<string>(@"C", new string[] { @"A", @"All"}, "All calendar days"),
                                            new ParameterValueMember<string>(@"T", new string[] { @"Trading"}, "Omits all non-trading days")
                                        }
                                    }
                                }
                            }
                        }
                    }
                },

            // \\ D I R

                {
                    new ParameterMetadata() {
                        // Sets no DisplayName, only the Direction prototype and texts. Any display
                        // name depends on how the prototype is resolved.
                        Id = @"Dir",
                        PrototypeParameterId = @"Direction",
                    
                        ShortDescription = @"Direction you want the fields to appear in your spreadsheet.",
                        LongDescription = @"Direction you want the fields to appear in your spreadsheet.",
                    }
                },

            // \\ F I L L

                {
                    new ParameterMetadata() {
                        // The parameter id and the prototype id are both Fill, and no text is
                        // given here.
                        Id = @"Fill",
                        PrototypeParameterId = @"Fill"
                    }
                },

            // \\ H E A D E R S

                {
                    new ParameterMetadata() {
                        // Uses the same TrueFalse prototype as Array and SecList, and differs from
                        // them only in id and text.
                        Id = @"Headers",
                        PrototypeParameterId = @"TrueFalse",
                    
                        ShortDescription = @"Add Column Headers",
                        LongDescription = @"Add Column Headers"
                    }
                },

            // \\ P C S

                {
                    new ParameterMetadata() {
                        // Carries only its id and the PricingSource prototype id, with no
                        // description of its own.
                        Id = @"PCS",
                        PrototypeParameterId = @"PricingSource"
                    }
                },

            // \\ S E C L I S T

                {
                    new ParameterMetadata() {
                        // Same shape as Headers: TrueFalse prototype with short and long text.
                        Id = @"SecList",
                        PrototypeParameterId = @"TrueFalse",
                    
                        ShortDescription = @"Add Security Ids",
                        LongDescription = @"Add Security Ids"
                    }
                },

            // \\ S N A P S H O T

                {
                    new ParameterMetadata() {
                        // Declares a string type but sets no MaxValueCount and no acceptance test.
                        // The hh:mm:ss rule, as in "17:40:00", is stated only in the description
                        // text.
                        Id = @"Snapshot",
                    
                        DisplayName = @"Snapshot",
                        ShortDescription = @"Refreshes the data at a specific time every day.",
                        LongDescription = @"Refreshes the data at a specific time every day. When this parameter is used, realtime fields are converted to static fields.

Note: This parameter follows your local PC time, not the Talrotro server time.

The valid format is a 24 hour format, in hh:mm:ss.

For example, ""Snapshot=17:40:00"" or ""Snapshot=06:30:15"".

When no Snapshot is indicated, the data is not automatically refreshed.",
                    
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String
                    }
                },


            // \\ T A R G E T

                {
                    new ParameterMetadata() {
                        // Accepts one optional string. QuoteMode is set to Always, matching the
                        // description's rule that the value is a cell identifier given as text,
                        // such as B33, rather than a live cell reference.
                        Id = @"Target",
                    
                        DisplayName = @"Target",
                        ShortDescription = @"Specify the cell where the top left corner of the matrix should be placed on the spreadsheet.",
                        LongDescription = @"Specify the cell where the top left corner of the matrix should be placed on the spreadsheet.

Valid values are a text string representing a cell identifier ( not a cell reference).

For example, ""Target=B33"" or ""Target=A1"".

When no Target is indicated, the default matrix placement begins in the same column and one row below the formula",
                    
                        MaxValueCount = 1,
                        ValueType = typeof(string),
                        BbParameterDataType = BbParameterDataTypeEnum.String,
                    
                        IsMandatory = false,
                        QuoteMode = QuoteModeEnum.Always
                    }
                },
            }
        };
    }
}
