/*
 * Exposes one shared, writable function metadata value as a static field.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata;
using Talrotro.FunctionBuilder.Common;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImpliedSwap
    {
        /// <summary>
        /// Starts null and can be reassigned by any code.
        /// </summary>
        public static FunctionMetadata Function;
    }
}
