namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// Flags of a worksheet function.
    /// </summary>
    public enum BbFunctionFlagsEnum
    {
        AllowsOmittedParameter,
        ConversionSpecial1,
        IsLongRunning,
        RtdServer,
        Which
    }
}
