namespace Talrotro.FunctionBuilder.Metadata.Enumerations
{
    /// <summary>
    /// Prototype parameters named through ToString(): each name equals the Id of a prototype.
    /// </summary>
    public enum ParameterProtoTypesEnum
    {
        Direction,
        TrueFalseOneZero
    }
}
