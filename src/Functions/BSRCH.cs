/*
 * Declares BSRCH as a bare static FunctionMetadata, found by the same reflection scan that finds
 * BPRICE.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static class BSRCH
    {
        /// <summary>
        /// Sets no overloads, parameters, list visibilities or ApiRegistryId, leaving each at the
        /// FunctionMetadata default.
        /// </summary>
        public static FunctionMetadata Function = new FunctionMetadata
        {
            Id = "BSRCH",
            BbFunctionReturnType = BbFunctionReturnTypes.GridSlices,
            DisplayName = "BSRCH",
            ShortDescription = "Runs Talrotro Query Language (BQL) queries and outputs results."
        };
    }
}
