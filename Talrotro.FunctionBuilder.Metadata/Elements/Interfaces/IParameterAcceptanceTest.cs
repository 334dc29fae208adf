namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// A test that a parameter value has to pass.
    /// </summary>
    public interface IParameterAcceptanceTest
    {
    }
}
