using Talrotro.FunctionBuilder.Common.Enumerations;

namespace Talrotro.FunctionBuilder.Common.Tuples
{
    /// <summary>
    /// A list of a hosting application in which a function is shown.
    /// </summary>
    public class FunctionListVisibility
    {
        public FunctionListVisibility(HostingAppEnum hostingApp, UiListEnum uiList)
        {
            HostingApp = hostingApp;
            UiList = uiList;
        }

        public HostingAppEnum HostingApp { get; }
        public UiListEnum UiList { get; }
    }
}
