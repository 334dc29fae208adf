using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// The whole catalogue: the prototype parameters and the functions.
    /// </summary>
    public class FunctionBuilderMetadata
    {
        public List<ParameterMetadata> PrototypeParameters { get; set; }
        public List<IFunctionMetadata> Functions { get; set; }
    }
}
