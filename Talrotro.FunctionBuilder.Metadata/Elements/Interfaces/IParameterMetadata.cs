namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// One parameter of a worksheet function, or a prototype that parameters name.
    /// </summary>
    public interface IParameterMetadata
    {
        string Id { get; }

        string DisplayName { get; }

        /// <summary>
        /// The Id of the prototype parameter whose settings this parameter takes; null when none.
        /// </summary>
        string PrototypeParameterId { get; }

        bool IsMandatory { get; }
    }
}
