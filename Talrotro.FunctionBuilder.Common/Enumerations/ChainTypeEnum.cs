namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// The chain types that BChain accepts, through ToString().
    /// </summary>
    public enum ChainTypeEnum
    {
        Bonds,
        Loans,
        Members,
        Mortgages,
        Municipals,
        Options,
        Preferreds
    }
}
