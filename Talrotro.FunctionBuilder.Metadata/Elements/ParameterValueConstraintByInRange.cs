namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when every value lies from MinValue to MaxValue.
    /// </summary>
    public class ParameterValueConstraintByInRange<T> : ParameterValueConstraintAbstract
    {
        public T MinValue { get; set; }
        public T MaxValue { get; set; }
    }
}
