namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when the parameter has no value.
    /// </summary>
    public class ParameterValueConstraintByNoValue<T> : ParameterValueConstraintAbstract
    {
    }
}
