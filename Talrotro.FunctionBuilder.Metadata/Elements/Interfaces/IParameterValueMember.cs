namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// One value that a parameter accepts.
    /// </summary>
    public interface IParameterValueMember<T>
    {
    }
}
