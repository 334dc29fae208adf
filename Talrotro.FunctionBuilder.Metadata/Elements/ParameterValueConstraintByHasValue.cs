namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when the parameter has a value.
    /// </summary>
    public class ParameterValueConstraintByHasValue<T> : ParameterValueConstraintAbstract
    {
    }
}
