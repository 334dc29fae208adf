namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// A test that rejects a parameter value.
    /// </summary>
    public interface IParameterRejectionTest
    {
    }
}
