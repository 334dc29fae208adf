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
                  ,Parameters = ((System.Func<List<IParameterMetadata>>)(() => {
// Parameters are added to this list in the same order they are written below: Field, View, Lang,
// Dir, Headers.
List<IParameterMetadata> vals = new List<IParameterMetadata>();
// Field is the only mandatory parameter here. It takes a single text value that must be quoted,
// and the FieldId value provider supplies the list of selectable field ids.
vals.Add(((System.Func<IParameterMetadata>)(() => {
// If the Id here changes, any formulas that name this parameter by "Field" must change with it.
var vals1Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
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
};
return (IParameterMetadata)vals1Val;
}))());vals.Add(((System.Func<IParameterMetadata>)(() => {
// View is optional and has no MaxValueCount, so unlike Field and Headers it is not limited to one
// value here. That lets several result columns be chosen together.
var vals2Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "View",
IsMandatory = false,
DisplayName = "View",
BbHelpId = "2873707",
ShortDescription = "Result column(s) to be displayed.",
LongDescription = "The resultset to be displayed as part of results",
AcceptanceTests = ((System.Func<List<IParameterAcceptanceTest>>)(() => {
// The acceptance test checks the View values against the set built below.
List<IParameterAcceptanceTest> vals3 = new List<IParameterAcceptanceTest>();
vals3.Add(((System.Func<IParameterAcceptanceTest>)(() => {
var vals4Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterAcceptanceTest
{
Id = "ViewValue",
Name = "View must be 'Id', 'Name', 'Des', 'Def', 'Hovrd', 'React', 'Ovrd' or combination of.",
SourceParameterValueConstraints = ((System.Func<List<IParameterValueConstraintAbstract>>)(() => {
List<IParameterValueConstraintAbstract> vals5 = new List<IParameterValueConstraintAbstract>();
vals5.Add(((System.Func<IParameterValueConstraintAbstract>)(() => {
// A subset-in-set constraint accepts any combination of the listed members, not just a single one.
// For example, both "ID" and "ID,Name" style selections are drawn from the same six members.
var vals6Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintBySubsetInSet<string>
{
Values = ((System.Func<List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>>)(() => {
// Each member takes a short code, an array of alternative spellings, and a display label. Adding a
// column option means adding one more entry to this list.
List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>> vals7 = new List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>();
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
// The alias arrays are matched as written, so the spelling in each array is part of what is
// accepted.
var vals8Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ID", new string[] { "ID" }, "Id");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals8Val;
}))());
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals9Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Name", new string[] { "Name" }, "Field Name");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals9Val;
}))());
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals10Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Des", new string[] { "Description" }, "Description");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals10Val;
}))());
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals11Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Def", new string[] { "Definition" }, "Long Description");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals11Val;
}))());
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals12Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("hOvrd", new string[] { "hOvrd" }, "Has Override");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals12Val;
}))());
vals7.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals13Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("Ovrd", new string[] { "Ovrd" }, "Overrides");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals13Val;
}))());
return vals7;
}))()
};
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueConstraintAbstract)vals6Val;
}))());
return vals5;
}))()
};
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterAcceptanceTest)vals4Val;
}))());
return vals3;
}))()
};
return (IParameterMetadata)vals2Val;
}))());vals.Add(((System.Func<IParameterMetadata>)(() => {
// Lang is optional and selects the language of the formula results.
var vals14Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Lang",
IsMandatory = false,
DisplayName = "Lang",
BbHelpId = "3072161",
ShortDescription = "Allows you to specify the language for the results of the formula",
LongDescription = "Allows you to specify the language for the results of the formula.",
AcceptanceTests = ((System.Func<List<IParameterAcceptanceTest>>)(() => {
// The acceptance test name says a language can be given either as a letter code or as a number.
List<IParameterAcceptanceTest> vals15 = new List<IParameterAcceptanceTest>();
vals15.Add(((System.Func<IParameterAcceptanceTest>)(() => {
var vals16Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterAcceptanceTest
{
Id = "LangValue",
Name = "Value can be character or integer representation of the language.",
SourceParameterValueConstraints = ((System.Func<List<IParameterValueConstraintAbstract>>)(() => {
List<IParameterValueConstraintAbstract> vals17 = new List<IParameterValueConstraintAbstract>();
vals17.Add(((System.Func<IParameterValueConstraintAbstract>)(() => {
// The nine members below pair each two-letter code with one numeric string, running from "1" to
// "9". A new language needs both a unique code and a unique number.
var vals18Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueConstraintBySubsetInSet<string>
{
Values = ((System.Func<List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>>)(() => {
List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>> vals19 = new List<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>();
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
// The numeric alias is a string, not an integer, because the constraint is typed on string.
var vals20Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("EN", new string[] { "1" }, "English");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals20Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals21Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("JA", new string[] { "2" }, "Japanese");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals21Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals22Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("FR", new string[] { "3" }, "French");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals22Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals23Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("DE", new string[] { "4" }, "German");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals23Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals24Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ES", new string[] { "5" }, "Spanish");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals24Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals25Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("PT", new string[] { "6" }, "Portuguese");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals25Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals26Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("IT", new string[] { "7" }, "Italian");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals26Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals27Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("ZT", new string[] { "8" }, "Chinese Traditional");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals27Val;
}))());
vals19.Add(((System.Func<Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>>)(() => {
var vals28Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterValueMember<string>("KO", new string[] { "9" }, "Korean");
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueMember<string>)vals28Val;
}))());
return vals19;
}))()
};
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterValueConstraintAbstract)vals18Val;
}))());
return vals17;
}))()
};
return (Talrotro.FunctionBuilder.Metadata.Elements.Interfaces.IParameterAcceptanceTest)vals16Val;
}))());
return vals15;
}))()
};
return (IParameterMetadata)vals14Val;
}))());vals.Add(((System.Func<IParameterMetadata>)(() => {
// Dir sets only its Id, a prototype id and its descriptions. The remaining settings come from the
// "Direction" prototype parameter.
var vals29Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Dir",
PrototypeParameterId = "Direction",
ShortDescription = "Direction you want the fields to appear in your spreadsheet.",
LongDescription = "Direction you want the fields to appear in your spreadsheet."
};
return (IParameterMetadata)vals29Val;
}))());vals.Add(((System.Func<IParameterMetadata>)(() => {
// Headers takes at most one value and reuses the "YesNo" prototype. The long description shows the
// accepted forms, with "No" as the default.
var vals30Val = new Talrotro.FunctionBuilder.Metadata.Elements.ParameterMetadata
{
Id = "Headers",
BbHelpId = "2873706",
PrototypeParameterId = "YesNo",
MaxValueCount = 1,
IsMandatory = false,
DisplayName = "Headers",
ShortDescription = "Allows you to display column headers for the field result view.",
LongDescription = "Allows you to display column headers for the field result view.\n\nValid values include \"Yes\" (or \"Y\") or \"No\" (or \"N\").\n\nFor example, \"Headers=Y\".\n\nThe default value is \"No\"."
};
return (IParameterMetadata)vals30Val;
}))());return vals;}))()
               };
                 
                // Function is assigned last, after every parameter list has been fully built.
                Function = entity;
        }
    }
}
