using System.Collections.Generic;

namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// One worksheet function of the catalogue.
    /// </summary>
    public interface IFunctionMetadata
    {
        string Id { get; }

        /// <summary>
        /// The registry key that switches the function on; null when no key does.
        /// </summary>
        string ApiRegistryId { get; }

        string ShortDescription { get; }

        IList<IParameterMetadata> Parameters { get; }
    }
}
