namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when the API registry key ApiRegistryKey is set.
    /// </summary>
    public class ParameterValueConstraintByHasApiRegistryKey<T> : ParameterValueConstraintAbstract
    {
        public string ApiRegistryKey { get; set; }
    }
}
