using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Interfaces
{
    /// <summary>
    /// Decides, for a function flavour, which parameters of a function are offered.
    /// </summary>
    public interface IFunctionMetadataCustomFilter
    {
        bool IsParameterAllowed(IParameterMetadata parameterMetadata, FunctionFlavorEnum? functionFlavor = null);
    }
}
