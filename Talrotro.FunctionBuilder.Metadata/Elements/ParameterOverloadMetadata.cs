/*
 * Carries the settings that one function overload gives its function's parameter with the same Id,
 * as plain settable properties. FunctionOverloadMetadata.ParameterOverloads holds these behind
 * IParameterOverloadMetadata. That interface declares no members, so a reader must cast to this
 * class to reach them.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// The settings that an overload gives the function's parameter of the same Id.
    /// </summary>
    public class ParameterOverloadMetadata : IParameterOverloadMetadata
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string ShortDescription { get; set; }
        public string ParameterValue { get; set; }
        public string AsyncValuesServiceProviderName { get; set; }
        public string OptionalParameterProviderServiceName { get; set; }
        public uint MaxValueCount { get; set; }
        public bool IsFixedValue { get; set; }
        public IList<IParameterAcceptanceTest> AcceptanceTests { get; set; }
    }
}
