namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// The flavours in which a function is offered.
    /// </summary>
    public enum FunctionFlavorEnum
    {
        Daily,
        FundamentalData,
        Intraday,
        TalrotroTerminal,
        Tick
    }
}
