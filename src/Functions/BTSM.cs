/*
 * Defines, as static data, a formula that imports positions and security data for a trading book
 * or fund. It has three mandatory identifying strings, a mandatory field list and five optional
 * switches. As in BPUB, the static constructor fills a FunctionMetadata in a local and assigns it
 * to the public static field at the end. Three of the optional switches carry an acceptance test
 * that limits the value to a fixed set of codes. The two Yes/No switches and the field list name a
 * prototype parameter id instead of declaring their own value type.
 */
using System.Collections.Generic;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Static class with no instance members; it exposes only the Function field, which the type
    /// initializer fills.
    /// </summary>
    public static class BTSM
    {
        /// <summary>
        /// Null until the static constructor finishes. C# runs that constructor before the first
        /// outside access to this field, so readers see the finished metadata. Reassigning the
        /// field changes what every later reader gets.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// Runs at most once per application domain. If building the object below throws, the
        /// exception surfaces as a TypeInitializationException on every access to BTSM, so each
        /// value below must construct without error.
        /// </summary>
        static BTSM()
        {
            // Unlike BPUB, this initializer sets no HintText and no FunctionListVisibilities, so
            // those properties keep whatever defaults FunctionMetadata gives them. BbHelpId holds
            // the same string as in BPUB.
            var metadata = new FunctionMetadata
            {
                Id = "BTSM",
                BbFunctionReturnType = BbFunctionReturnTypes.RangeFromHandle,
                BbHelpId = "1489637",
                DisplayName = "BTSM",
                ShortDescription = "Import prices, positions and other security data for selected trading books/funds.",
                LongDescription = @"Import prices, positions and other security data for selected trading books/funds.
Note: You must be permissioned to use the BTSM formula. For more information, please contact your sales representative.",
                Parameters = new List<IParameterMetadata>
                    {
                        new ParameterMetadata {
                            // Firm, BookName and BookType are each a single mandatory string. None
                            // of them has an acceptance test, so the listed book types exist only
                            // in the description text. The Fields entry after them is mandatory
                            // and takes its shape from the FieldsParameter prototype id, but it
                            // sets its own LongDescription. Unlike the Fields entry in BPUB, it
                            // sets no MaxValueCount here. PosBy, PosIn1K, SecFltr, SecFmt and
                            // SecRisk do not set IsMandatory.
                            Id = "Firm",
                            MaxValueCount = 1,
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.Standard,
                            IsMandatory = true,
                            DisplayName = "Firm",
                            ShortDescription = "The trading system database description.",
                            LongDescription = @"The trading system database description.

To determine your firm name, you can enter CTS <Go>. For more information on the Change Trading System (CTS) function, see CTS <Help>."

                        },
                        new ParameterMetadata {
                            Id = "BookName",
                            MaxValueCount = 1,
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.Standard,
                            IsMandatory = true,
                            DisplayName = "BookName",
                            ShortDescription = "The trading book or fund name.",
                            LongDescription = @"The trading book or fund name.

To access a list of valid books, you can enter NTN <Go>. For more information on the Change Trading Book (NTN) function, see NTN <Help>."
                        },
                        new ParameterMetadata {
                            Id = "BookType",
                            MaxValueCount = 1,
                            ValueType = typeof (string),
                            BbParameterDataType = BbParameterDataTypeEnum.Standard,
                            IsMandatory = true,
                            DisplayName = "BookType",
                            ShortDescription = "The book type corresponding to the bookName.",
                            LongDescription = @"The book type corresponding to the bookName.

Valid bookTypes include Trader/Account, Department, Firmwide Macro, User defined Macro, or Group."
                        },
                            new ParameterMetadata {
                                Id = "Fields",
                                PrototypeParameterId = "FieldsParameter",
                                IsMandatory = true,
                                LongDescription = @"The mnemonic representation of a Talrotro data field.

For example, ""PX LAST"" or ""YLD_YTM_MID"".

You can search for data fields to use with the Find Fields tool or on the Field Search (FLDS) function. For more information on Find Fields, see Find Fields. For more information on FLDS, see FLDS <Help>.

There are certain fields that are unique to the BTSM formulas. For a list of these fields, see Trading Systems Fields.
"
                            },
                            new ParameterMetadata {
                                Id = "PosBy",
                                MaxValueCount=1,
                                ValueType = typeof(string),
                                BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                DisplayName = "PosBy",
                                ShortDescription = "Allows you to choose whether to display a position by cash or number of contracts.",
                                LongDescription = @"Allows you to choose whether to display a position by cash or number of contracts.

Valid values include:
C: Cash
NC: Number of Contracts

For example, ""PosBy=C"".
",
                                AcceptanceTests = new List<IParameterAcceptanceTest>
                                {
                                    new ParameterAcceptanceTest
                                    {
                                        // The single acceptance test for PosBy. The SecFltr and
                                        // SecFmt tests reuse the Id T1, and each test sits in its
                                        // own parameter's AcceptanceTests list. Name states the
                                        // rule in words and must be kept in step with the set
                                        // below when codes are added or removed.
                                        Id = "T1",
                                        Name = "PosBy must be 'C' or 'NC'.",
                                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                        {
                                            new ParameterValueConstraintByInSet<string>
                                            {
                                                // The allowed set has two members, each created with
                                                // a code and a second string. The pairs match the
                                                // list in LongDescription: C with Cash and NC with
                                                // Number of Contracts. For example, the documented
                                                // input "PosBy=C" supplies the value C, which is one
                                                // of the two codes; NC is the other, and a value
                                                // such as X matches neither member.
                                                Values = new List<IParameterValueMember<string>>
                                                         {
                                                             new ParameterValueMember<string>("C", "Cash"),
                                                             new ParameterValueMember<string>("NC", "Number of Contracts")
                                                         }
                                            }
                                        }
                                    }
                                }
                            },
                            new ParameterMetadata {
                                Id = "PosIn1K",
                                PrototypeParameterId = "YesNo",
                                DisplayName = "PosIn1K",
                                ShortDescription = "Allows you to display positions in thousands.",
                                LongDescription = @"Allows you to display positions in thousands.

Valid values include ""Yes"" or ""No"".
For example, ""PosIn1K=Yes"".
"
                            },
                            new ParameterMetadata {
                                Id = "SecFltr",
                                MaxValueCount=1,
                                ValueType = typeof(string),
                                BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                DisplayName = "SecFltr",
                                ShortDescription = "Allows you to set your security filter.",
                                LongDescription = @"Allows you to set your security filter.

Valid values include:
AI: Includes all positions, and nothing is filtered out. (Note that this is ""Al"", not ""All"".)
PS: Allows you to filter out securities with no position.
MK: Allows you to filter out open-market tradables.
MC: Allows you to include combined securities that have matured, expired, or have been deleted in the month to date.
MI: Allows you to include individual securities that have matured, expired, or have been deleted in the month to date.
YC: Allows you to include combined securities that have matured, expired, or have been deleted in the year to date.
YI: Allows you to include individual securities that have matured, expired, or have been deleted in the month to date.
For example, ""SecFltr=YI"".
",
                                AcceptanceTests = new List<IParameterAcceptanceTest>
                                {
                                    new ParameterAcceptanceTest
                                    {
                                        // SecFltr's test. Its Name lists the same seven codes as
                                        // the set below, in the same order, so a change to one
                                        // must be copied to the other.
                                        Id = "T1",
                                        Name = "SecFltr must be 'AI', 'PS', 'MK', 'MC', 'MI', 'YC', 'YI'.",
                                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                        {
                                            new ParameterValueConstraintByInSet<string>
                                            {
                                                // Seven members, each built from a code alone,
                                                // without the second text that PosBy's members
                                                // carry. The meaning of each code appears only in
                                                // LongDescription. The set holds AI, PS, MK, MC, MI,
                                                // YC and YI, so the documented example "SecFltr=YI"
                                                // supplies YI, the last member.
                                                Values = new List<IParameterValueMember<string>>
                                                         {
                                                             new ParameterValueMember<string>("AI"),
                                                             new ParameterValueMember<string>("PS"),
                                                             new ParameterValueMember<string>("MK"),
                                                             new ParameterValueMember<string>("MC"),
                                                             new ParameterValueMember<string>("MI"),
                                                             new ParameterValueMember<string>("YC"),
                                                             new ParameterValueMember<string>("YI")
                                                         }
                                            }
                                        }
                                    }
                                }
                            },
                            new ParameterMetadata {
                                Id = "SecFmt",
                                MaxValueCount=1,
                                ValueType = typeof(string),
                                BbParameterDataType= BbParameterDataTypeEnum.Standard,
                                DisplayName = "SecFmt",
                                ShortDescription = "Allows you to set your security name format.",
                                LongDescription = @"Allows you to set your security name format.

Valid values include:
ST: The first column of data displays the security's ticker symbol.
LN: The first column of data displays the expanded name of the security.
ID: The first column of data displays the CUSIP number of the security.
LC: The ticker of the security is shown with the security's coupon and maturity order.
MO: The expanded name of the security is shown with the security's coupon and maturity order.
DO: The security name is formatted to display the ticker coupon maturity, followed by the coupon date.
For example, ""SecFmt=MO"".
",
                                AcceptanceTests = new List<IParameterAcceptanceTest>
                                {
                                    new ParameterAcceptanceTest
                                    {
                                        // SecFmt's test, again with Id T1 and a Name that repeats
                                        // the six codes of the set below.
                                        Id = "T1",
                                        Name = "SecFmt must be 'ST', 'LN', 'ID', 'LC', 'MO', 'DO'.",
                                        SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                                        {
                                            new ParameterValueConstraintByInSet<string>
                                            {
                                                // Six single-argument members matching the six codes
                                                // documented above: ST, LN, ID, LC, MO and DO. For
                                                // the example "SecFmt=MO", MO is the fifth member.
                                                // The two Yes/No switches, PosIn1K and SecRisk,
                                                // declare no acceptance test in this file and name
                                                // the YesNo prototype id instead.
                                                Values = new List<IParameterValueMember<string>>
                                                         {
                                                             new ParameterValueMember<string>("ST"),
                                                             new ParameterValueMember<string>("LN"),
                                                             new ParameterValueMember<string>("ID"),
                                                             new ParameterValueMember<string>("LC"),
                                                             new ParameterValueMember<string>("MO"),
                                                             new ParameterValueMember<string>("DO")
                                                         }
                                            }
                                        }
                                    }
                                }
                            },
                            new ParameterMetadata {
                                Id = "SecRisk",
                                PrototypeParameterId = "YesNo",
                                DisplayName = "SecRisk",
                                ShortDescription = "Allows you to include the second risk.",
                                LongDescription = @"Allows you to include the second risk.

Valid values include ""Yes"" or ""No"".
For example, ""SecRisk=Yes"".
"
                            },
                    }
            };

            // Final step of the constructor: the field receives the complete object with all nine
            // parameters. The trailing comma after the SecRisk entry above is valid in a C#
            // collection initializer and adds no element.
            Function = metadata;
        }
    }
}
