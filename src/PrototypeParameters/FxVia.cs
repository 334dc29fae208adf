/*
 * Declares a parameter that sets only an Id and the name of an async value provider, with no type,
 * count, descriptions or tests.
 */
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.MetadataDefinitions;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
public static class FxVia
{
    public static ParameterMetadata Metadata =
    new ParameterMetadata
    {
        Id ="FxVia",
        AsyncValuesServiceProviderName = "ViaFieldsAsyncService"
    };                
}
}
