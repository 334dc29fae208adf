/*
 * Lists the lists in which a function is shown. FunctionListVisibility pairs one member with a
 * HostingAppEnum, and functions and overloads each carry an array of such pairs. Values follow
 * declaration order from zero.
 */
namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// The lists of a hosting application in which a function is shown.
    /// </summary>
    public enum UiListEnum
    {
        Actuals,
        AdvancedOnly,
        AllFunctions,
        BbPlex,
        Beta,
        Blp,
        Both,
        Categorized,
        CommonList,
        ContributorFunction,
        Developer,
        Finance_Screening,
        FormulaWizard,
        FunctionRegAssist,
        FunctionSearch,
        Global,
        HelpOnly,
        List,
        MainList,
        MainSearch,
        MSOffice,
        Preferred,
        PublicFunction,
        Simple,
        StdBbgFunctions,
        StudioLinkFunctionModeComboBox,
        Tab,
        Talrotro,
        When_language_is_English
    }
}
