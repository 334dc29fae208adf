/*
 * Declares the BPARAM spreadsheet function for the function builder as one FunctionMetadata object
 * graph, built entirely from nested object and collection initializers with no runtime logic. The
 * function is listed for Excel and has a single overload. It declares ten parameters: Identifier,
 * PARAM, View, FILTERINPUT, FILTERTARGET, FILTERTYPE, FILTERCATEGORY, Headers, Dir and UUID. The
 * overload's parameter entries are tied to the function-level parameter list only by matching Id
 * strings, so an Id must stay identical in both places. Several parameters get validation from
 * in-set acceptance tests, while FILTERINPUT, FILTERTARGET, Headers, Dir and UUID take their shape
 * from a named prototype through PrototypeParameterId.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System.Collections.Generic;
using Interfaces = Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{ 
    /// <summary>
    /// Static holder with no methods; its only member is the metadata field below, so callers reach
    /// it as BPARAM.Function.
    /// </summary>
    public static class BPARAM
    {
        /// <summary>
        /// The initializer runs once, when the class is first used. Every reader then shares this
        /// same instance, so any change made to the object or its lists at runtime is seen by all
        /// of them.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BPARAM",
            BbFunctionReturnType = BbFunctionReturnTypes.Static,
            DisplayName = "BPARAM",
            ShortDescription = "Retrieves parameter information.",
            LongDescription = "Get Parameter Info.",
            FunctionListVisibilities = new[] {
                new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Both)
            },  
            Overloads = new List<Interfaces.IFunctionOverloadMetadata>
            {
                new FunctionOverloadMetadata
                {
                    // The only overload. Its ParameterOverloads list adds overload-specific
                    // settings for just two parameters, Identifier and FILTERCATEGORY, matched by
                    // Id against the Parameters list further down. The remaining parameters appear
                    // only in that function-level list. Renaming a parameter Id there without
                    // renaming it here would break the match. ApiRegistryId is an opaque key that
                    // this file only stores and never interprets.
                    Id = "BPARAM.stk",
                    DisplayName = "BPARAM - STK",
                    ShortDescription = "Retrieves SWPM parameter information.",
                    ApiRegistryId = "OFCFB:IsEnabled4SWPM",
                    ParameterOverloads = new List<Interfaces.IParameterOverloadMetadata>
                    {
                        new ParameterOverloadMetadata
                        {
                            // The overload shows this parameter as "Deal Type", while the
                            // function-level entry shows it as "Identifier". Its acceptance tests
                            // are a shared list from SharedDefinitions, not a local one, so
                            // editing that shared definition changes validation here and
                            // everywhere else the same list is used.
                            Id = "Identifier",
                            DisplayName = "Deal Type",
                            ShortDescription = "Select the deal type for which to get parameter details.",
                            AcceptanceTests = SharedDefinitions.DealTypeAcceptanceTests
                        },
                        new ParameterOverloadMetadata
                        {
                            Id = "FILTERCATEGORY",
                            AcceptanceTests = new List<Interfaces.IParameterAcceptanceTest>
                            {
                                new ParameterAcceptanceTest
                                {
                                    // This test is declared on the overload's FILTERCATEGORY
                                    // entry. The function-level FILTERCATEGORY declaration further
                                    // down has no AcceptanceTests, so this is the only place in
                                    // the file that restricts the category values. It is a single
                                    // in-set constraint on the parameter's own value.
                                    Id = "T1",
                                    Name = "value must be in the list",
                                    SourceParameterValueConstraints = new List<Interfaces.IParameterValueConstraintAbstract>
                                    {
                                        new ParameterValueConstraintByInSet<string>
                                        {
                                            // There are three allowed members, and each uses the
                                            // same text for its value and its label. For example,
                                            // FILTERCATEGORY=Valuation is in the set, while a
                                            // category such as Risk is not. The function-level
                                            // description calls these values case insensitive, but
                                            // how the in-set constraint compares strings is not
                                            // decided in this file.
                                            Values = new List<Interfaces.IParameterValueMember<string>>
                                            {
                                                new ParameterValueMember<string>("Contract", "Contract"),
                                                new ParameterValueMember<string>("Valuation", "Valuation"),
                                                new ParameterValueMember<string>("Save", "Save")
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            },
            Parameters = new List<Interfaces.IParameterMetadata>
            {
                new ParameterMetadata
                {
                    // Identifier accepts one value (MaxValueCount 1u). It is marked both
                    // IsMandatory and MayBeOmittedFromBbFunctionCall, so these two flags interact,
                    // and changing either one needs the other considered. The next entry, PARAM,
                    // caps its value count at (uint)int.MaxValue, which is 2147483647. That is
                    // effectively unbounded, but it stays inside the signed int range instead of
                    // reaching uint.MaxValue.
                    Id = "Identifier",
                    MaxValueCount = 1u,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.Enum,
                    IsMandatory = true,
                    MayBeOmittedFromBbFunctionCall = true,
                    DisplayName = "Identifier",
                    ShortDescription = "The identifier of a serice and/or deal type.",
                    LongDescription = "Identifier representing:\n" +
                        "•\tEmpty string: Output a list of available services. \n" +
                        "•\tA service: “swpm”, “dlib”, etc. Output the list of available deal types for this particular service.\n" +
                        "•\tA deal type: “blan”, “fxfl”, “amt”, etc. Output a list of all available parameters.\n" +
                        "•\tService + deal type: “swpm fxfl”. Output the specified deal type for that particular service. \n" +
                        "•\tA Talrotro deal ID: “SLxxxxxx”, “XDxxxxxxx”, etc. Output the available parameters of this deal."
                },
                new ParameterMetadata
                {
                    Id = "PARAM",
                    MaxValueCount = (uint)int.MaxValue,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.Enum,
                    IsMandatory = false,
                    DisplayName = "PARAM",
                    ShortDescription = "Allows to display only the parameters specified.",
                    LongDescription = "Allows to display only the parameters specified.\n\n" +
                        "NOTE: A value of “PARAM=ALL” is equivalent to PARAM=*."
                },
                new ParameterMetadata
                {
                    Id = "View",
                    MaxValueCount = 1u,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.Enum,
                    IsMandatory = false,
                    DisplayName = "View",
                    ShortDescription = "Changes the display of the BPARAM formula.",
                    LongDescription = "Changes the display of the BPARAM formula. Values are:\n" +
                        "•\tSIMPLE: only name is printed (default)\n" +
                        "•\tEXTENDED: prints name and description of parameter\n" +
                        "•\tALL: prints name, type, input mode, solve target, description and category\n" +
                        "•\tVALUES: prints only those parameters which have multiple values, i.e. selection types (enums). The output is the name and then one or more values. \n" +
                        "NOTE: \n" +
                        "1.\tIf PARAM is specified and points to a SINGLE table parameter, BPARAM will output a special table showing the axis names and their types as well as the data names and their types (if it’s an N-dimensional table.)\n" +
                        "•\tTABLE: synonym of VALUES when there is a single table parameter chosen (see 1 above).\n",
                    AcceptanceTests = new List<Interfaces.IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // View is restricted by this single in-set test, whose Name is only
                            // display text. The values that are actually enforced are exactly the
                            // five members listed below. View also accepts at most one value, so a
                            // formula cannot combine two views in one call.
                            Id = "T1",
                            Name = "ScreenType must be 'SIMPLE', 'RATES', 'EXTENDED', 'All', 'VALUES', or 'TABLE'.",
                            SourceParameterValueConstraints = new List<Interfaces.IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<string>
                                {
                                    // Each member pairs an accepted value with a short
                                    // explanation, using the two-argument constructor. For
                                    // example, View=EXTENDED passes T1, while View=FULL fails it
                                    // because FULL is not among the five values. The long
                                    // description calls SIMPLE the default, but this metadata sets
                                    // no default value, so the default comes from whatever handles
                                    // an omitted View.
                                    Values = new List<Interfaces.IParameterValueMember<string>>
                                    {
                                        new ParameterValueMember<string>("SIMPLE", "only name is printed (default)"),
                                        new ParameterValueMember<string>("EXTENDED", " prints name and description of parameter"),
                                        new ParameterValueMember<string>("ALL", " prints name, type, input mode, solve target, description and category"),
                                        new ParameterValueMember<string>("VALUES", " prints only those parameters which have multiple values"),
                                        new ParameterValueMember<string>("TABLE", " synonym of VALUES when there is a single table parameter chosen")
                                    }
                                }
                            }
                        }
                    }
                },
                new ParameterMetadata
                {
                    Id = "FILTERINPUT",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "FILTERINPUT",
                    ShortDescription = "Displays only the input parameters.",
                    LongDescription = "Displays only the input parameters.\n\n" +
                                      "Valid values are \"True/1\" or \"False/0\".\n\n" +
                                      "For example, \"FILTERINPUT=False\".\n"
                },
                new ParameterMetadata
                {
                    Id = "FILTERTARGET",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "FILTERTARGET",
                    ShortDescription = "Displays only the target parameters.",
                    LongDescription = "Displays only the target parameters.\n\n" +
                                      "Valid values are \"True/1\" or \"False/0\".\n\n" +
                                      "For example, \"FILTERTARGET=False\".\n"
                },
                new ParameterMetadata
                {
                    Id = "FILTERTYPE",
                    MaxValueCount = 1u,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.Enum,
                    IsMandatory = false,
                    DisplayName = "FILTERTYPE",
                    ShortDescription = "Values are the case insensitive string representation of the type of this parameter.",
                    LongDescription = "Values are the case insensitive string representation of the type of this parameter. " +
                                      "i.e. “STRING_VAL”, “INT_ARRAY_VAL”. " +
                                      "These are the same as the values from the “Type” column when “VIEW=ALL” is selected.",
                    AcceptanceTests = new List<Interfaces.IParameterAcceptanceTest>
                    {
                        new ParameterAcceptanceTest
                        {
                            // FILTERTYPE accepts one value, drawn from the fixed list below of
                            // thirty type names. The long description says these match the Type
                            // column shown when View=ALL. That ties this list to the type names
                            // the function reports, so a new reported type would also need adding
                            // here before it could be filtered on.
                            Id = "T1",
                            Name = "ScreenType must be 'BOOL_VAL', 'INT_VAL', 'STRING_VAL', 'DATE_VAL'...",
                            SourceParameterValueConstraints = new List<Interfaces.IParameterValueConstraintAbstract>
                            {
                                new ParameterValueConstraintByInSet<string>
                                {
                                    // Members use the one-argument constructor, so they carry a
                                    // value with no separate description, unlike View's members.
                                    // Nine base types each appear three times: as a scalar, as an
                                    // array and as a nullable array. PARAM_VAL, TUPLE_VAL and
                                    // TABLE_VAL appear only in scalar form, giving 9 × 3 + 3 = 30
                                    // entries. For example, FILTERTYPE=DOUBLE_ARRAY_VAL is in the
                                    // set, while FILTERTYPE=PARAM_ARRAY_VAL is not.
                                    Values =  new List<Interfaces.IParameterValueMember<string>>
                                    {
                                        new ParameterValueMember<string>("BOOL_VAL"),
                                        new ParameterValueMember<string>("BOOL_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_BOOL_ARRAY_VAL"),
                                        new ParameterValueMember<string>("INT_VAL"),
                                        new ParameterValueMember<string>("INT_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_INT_ARRAY_VAL"),
                                        new ParameterValueMember<string>("UNSIGNED_INT_VAL"),
                                        new ParameterValueMember<string>("UNSIGNED_INT_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_UNSIGNED_INT_ARRAY_VAL"),
                                        new ParameterValueMember<string>("DOUBLE_VAL"),
                                        new ParameterValueMember<string>("DOUBLE_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_DOUBLE_ARRAY_VAL"),
                                        new ParameterValueMember<string>("STRING_VAL"),
                                        new ParameterValueMember<string>("STRING_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_STRING_ARRAY_VAL"),
                                        new ParameterValueMember<string>("DATE_VAL"),
                                        new ParameterValueMember<string>("DATE_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_DATE_ARRAY_VAL"),
                                        new ParameterValueMember<string>("TIME_VAL"),
                                        new ParameterValueMember<string>("TIME_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_TIME_ARRAY_VAL"),
                                        new ParameterValueMember<string>("DATE_TIME_VAL"),
                                        new ParameterValueMember<string>("DATE_TIME_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_DATE_TIME_ARRAY_VAL"),
                                        new ParameterValueMember<string>("SELECTION_VAL"),
                                        new ParameterValueMember<string>("SELECTION_ARRAY_VAL"),
                                        new ParameterValueMember<string>("NULLABLE_SELECTION_ARRAY_VAL"),
                                        new ParameterValueMember<string>("PARAM_VAL"),
                                        new ParameterValueMember<string>("TUPLE_VAL"),
                                        new ParameterValueMember<string>("TABLE_VAL")
                                    }
                                }
                            }
                        }
                    }
                },
                new ParameterMetadata
                {
                    Id = "FILTERCATEGORY",
                    MaxValueCount = 1u,
                    ValueType = typeof(string),
                    BbParameterDataType = BbParameterDataTypeEnum.Enum,
                    IsMandatory = false,
                    DisplayName = "FILTERCATEGORY",
                    ShortDescription = "Category name to be filtered i.e. “Valuation”.",
                    LongDescription = "Values are case insensitive and they represent the category name to be filtered i.e. “Valuation”.",
                },
                new ParameterMetadata
                {
                    Id = "Headers",
                    PrototypeParameterId = "TrueFalseOneZero",
                    DisplayName = "Headers",
                    ShortDescription = "Displays the table headers",
                    LongDescription = "Values are TRUE/1 or FALSE/0. Displays the table headers"
                },
                new ParameterMetadata
                {
                    Id = "Dir",
                    PrototypeParameterId = "Direction",
                    DisplayName = "Dir",
                    ShortDescription = "Displays the table vertically or horizontally.",
                    LongDescription = "Values are H or V. Displays the table vertically or horizontally."
                },
                new ParameterMetadata
                {
                  Id= "UUID",
                  PrototypeParameterId = "UUID"
                }
            }
        };
    }
}
