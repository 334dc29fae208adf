using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Types.Enumerated.ComplexContents;
using Talrotro.FunctionBuilder.Common.Exceptions.Internal;
using Talrotro.FunctionBuilder.Metadata.Elements.Outputs;
using Talrotro.FunctionBuilder.Metadata.Elements.Views;
using Talrotro.FunctionBuilder.Metadata.Types.Enumerated.Input;
using Talrotro.FunctionBuilder.Metadata.Types.Enumerated.ReactiveOutput;
using Talrotro.FunctionBuilder.MetadataDefinitions.Documentation;
using Talrotro.FunctionBuilder.Utils.Attributes;
using Talrotro.FunctionBuilder.Utils.Tokens;

// ReSharper disable All

#pragma warning disable 1591
namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImpliedForward
    {
        /// <summary>
        /// Public mutable static field, null until something assigns it; readers see whatever
        /// instance was last stored, and nothing shown guards against reassignment or reads before
        /// assignment.
        /// </summary>
        public static FunctionMetadata Function;
    }
}
