namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// The settings that an overload gives one parameter of its function.
    /// </summary>
    public interface IParameterOverloadMetadata
    {
    }
}
