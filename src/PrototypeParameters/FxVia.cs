using Talrotro.FunctionBuilder.Common.Collections;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Interfaces;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters.Lists;
using Talrotro.FunctionBuilder.Metadata.Domain;
using Talrotro.FunctionBuilder.Metadata.Domain.Interfaces;
using Talrotro.FunctionBuilder.MetadataDefinitions;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.FxV;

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
