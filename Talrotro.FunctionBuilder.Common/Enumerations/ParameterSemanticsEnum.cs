namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// What a parameter value stands for.
    /// </summary>
    public enum ParameterSemanticsEnum
    {
        AttributesParameter,
        Categorical,
        Field,
        Fields,
        Identifier,
        Measure,
        Security,
        Value
    }
}
