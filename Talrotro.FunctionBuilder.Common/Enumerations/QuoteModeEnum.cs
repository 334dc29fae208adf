namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// Whether a parameter value is written in quotes in the function call.
    /// </summary>
    public enum QuoteModeEnum
    {
        Always,
        CanOnlyBeQuoted,
        Forced,
        Never,
        None,
        QuoteStrict,
        SingleQuoted
    }
}
