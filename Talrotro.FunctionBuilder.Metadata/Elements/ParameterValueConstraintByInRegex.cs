namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when every value matches RegexString.
    /// </summary>
    public class ParameterValueConstraintByInRegex<T> : ParameterValueConstraintAbstract
    {
        public string RegexString { get; set; }
    }
}
