namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// The applications that host a function list.
    /// </summary>
    public enum HostingAppEnum
    {
        BfbAddinExcel,
        Datanauts,
        Excel,
        ExcelAddIn,
        FieldList,
        FunctionBuilder,
        Journal,
        MicrosoftExcel,
        MSOffice,
        Spreadsheet,
        SWPM,
        WorkstationTerminal,
        XL
    }
}
