/*
 * Gathers the prototype parameters and function definitions found by reflection into one
 * FunctionBuilderMetadata. ToList runs both lazy queries once, when Build is called.
 */
using System.Linq;

using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Builders
{
    public static class FunctionBuilderMetadataBuilder
    {
        public static FunctionBuilderMetadata Build()
        {
            return new FunctionBuilderMetadata
            {
                PrototypeParameters = PrototypeParametersBuilder.Build().ToList(),
                Functions = FunctionMetadataBuilder.Build().ToList(),
            };
        }
    }
}
