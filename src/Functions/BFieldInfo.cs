using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using System;
using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    /// <summary>
    /// Holds the metadata for the BFieldInfo spreadsheet function. The only state is the static
    /// Function field, filled once by the static constructor.
    /// </summary>
    public static class BFieldInfo
    {
        /// <summary>
        /// BFieldInfo displays information about a specific data field, such as its Id, Name, Description, and Long Description.
        /// </summary>
        public static FunctionMetadata Function;

        /// <summary>
        /// Runs once per application domain, before the first read of Function. The whole entity is
        /// built in a local variable and only assigned at the end, so Function never refers to a
        /// half-built object.
        /// </summary>
        static BFieldInfo()
        {
                FunctionMetadata entity = new Talrotro.FunctionBuilder.Metadata.Elements.FunctionMetadata
                {
                  Id = "BFieldInfo"
,BbFunctionReturnType = Talrotro.FunctionBuilder.Metadata.Enumerations.BbFunctionReturnTypes.Dataprocessing
,BbHelpId = "2873701"
,DisplayName = "BFieldInfo"
,ShortDescription = "Displays information about a specific data field."
,LongDescription = "BFieldInfo displays information about a specific data field."
,FunctionListVisibilities = new FunctionListVisibility[] { new FunctionListVisibility(HostingAppEnum.Excel, UiListEnum.Talrotro) }
                  ,Parameters = new List<IParameterMetadata>
{
// Parameters are added to this list in the same order they are written below: Field, View, Lang,
// Dir, Headers.
// Field is the only mandatory parameter here. It takes a single text value that must be quoted,
// and the FieldId value provider supplies the list of selectable field ids.
// If the Id here changes, any formulas that name this parameter by "Field" must change with it.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Field",
MaxValueCount = 1,
ValueType = typeof(string),
BbParameterDataType = BbParameterDataTypeEnum.Text,
IsMandatory = true,
QuoteMode = Talrotro.FunctionBuilder.Common.Enumerations.QuoteModeEnum.CanOnlyBeQuoted,
BbHelpId = "2873705",
DisplayName = "Id or Name",
ShortDescription = "Talrotro field id or name",
LongDescription = "Talrotro field id or name. This allows you to find the details about a specific data field.",
AsyncValuesServiceProviderName = Talrotro.FunctionBuilder.Metadata.Enumerations.SetProviderServices.FieldId.ToString()
},
// View is optional and has no MaxValueCount, so unlike Field and Headers it is not limited to one
// value here. That lets several result columns be chosen together.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "View",
IsMandatory = false,
DisplayName = "View",
BbHelpId = "2873707",
ShortDescription = "Result column(s) to be displayed.",
LongDescription = "The resultset to be displayed as part of results",
AcceptanceTests = new List<IParameterAcceptanceTest>
{
// The acceptance test checks the View values against the set built below.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterAcceptanceTest
{
Id = "ViewValue",
Name = "View must be 'Id', 'Name', 'Des', 'Def', 'Hovrd', 'React', 'Ovrd' or combination of.",
SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
{
// A subset-in-set constraint accepts any combination of the listed members, not just a single one.
// For example, both "ID" and "ID,Name" style selections are drawn from the same six members.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintBySubsetInSet<string>
{
Values = new List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>
{
// Each member takes a short code, an array of alternative spellings, and a display label. Adding a
// column option means adding one more entry to this list.
// The alias arrays are matched as written, so the spelling in each array is part of what is
// accepted.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ID", new string[] { "ID" }, "Id"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Name", new string[] { "Name" }, "Field Name"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Des", new string[] { "Description" }, "Description"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Def", new string[] { "Definition" }, "Long Description"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("hOvrd", new string[] { "hOvrd" }, "Has Override"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Ovrd", new string[] { "Ovrd" }, "Overrides"),
}
},
}
},
}
},
// Lang is optional and selects the language of the formula results.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Lang",
IsMandatory = false,
DisplayName = "Lang",
BbHelpId = "3072161",
ShortDescription = "Allows you to specify the language for the results of the formula",
LongDescription = "Allows you to specify the language for the results of the formula.",
AcceptanceTests = new List<IParameterAcceptanceTest>
{
// The acceptance test name says a language can be given either as a letter code or as a number.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterAcceptanceTest
{
Id = "LangValue",
Name = "Value can be character or integer representation of the language.",
SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
{
// The nine members below pair each two-letter code with one numeric string, running from "1" to
// "9". A new language needs both a unique code and a unique number.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintBySubsetInSet<string>
{
Values = new List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>
{
// The numeric alias is a string, not an integer, because the constraint is typed on string.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("EN", new string[] { "1" }, "English"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("JA", new string[] { "2" }, "Japanese"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("FR", new string[] { "3" }, "French"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("DE", new string[] { "4" }, "German"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ES", new string[] { "5" }, "Spanish"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("PT", new string[] { "6" }, "Portuguese"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("IT", new string[] { "7" }, "Italian"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ZT", new string[] { "8" }, "Chinese Traditional"),
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("KO", new string[] { "9" }, "Korean"),
}
},
}
},
}
},
// Dir sets only its Id, a prototype id and its descriptions. The remaining settings come from the
// "Direction" prototype parameter.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Dir",
PrototypeParameterId = "Direction",
ShortDescription = "Direction you want the fields to appear in your spreadsheet.",
LongDescription = "Direction you want the fields to appear in your spreadsheet."
},
// Headers takes at most one value and reuses the "YesNo" prototype. The long description shows the
// accepted forms, with "No" as the default.
new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Headers",
BbHelpId = "2873706",
PrototypeParameterId = "YesNo",
MaxValueCount = 1,
IsMandatory = false,
DisplayName = "Headers",
ShortDescription = "Allows you to display column headers for the field result view.",
LongDescription = "Allows you to display column headers for the field result view.\n\nValid values include \"Yes\" (or \"Y\") or \"No\" (or \"N\").\n\nFor example, \"Headers=Y\".\n\nThe default value is \"No\"."
},
}
               };
                 
                // Function is assigned last, after every parameter list has been fully built.
                Function = entity;
        }
    }
}
