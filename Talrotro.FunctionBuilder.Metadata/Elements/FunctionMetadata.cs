/*
 * Holds one function's catalogue entry as settable properties with no logic of their own. Through
 * IFunctionMetadata, readers such as the example program see only Id, ApiRegistryId,
 * ShortDescription and Parameters. Overloads lists variants whose parameter overloads change the
 * parameters of the same Id.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Describes one worksheet function: its parameters, overloads, lists and help.
    /// </summary>
    public class FunctionMetadata : IFunctionMetadata
    {
        public string Id { get; set; }
        /// <summary>
        /// ApiRegistrySettings.IsFuncEnabled treats null or empty as enabled. Otherwise it reads
        /// this key from ApiRegistry.ini at each call and needs the value 1.
        /// </summary>
        public string ApiRegistryId { get; set; }
        public string DisplayName { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string HintText { get; set; }
        public string BbHelpId { get; set; }
        public Dictionary<FunctionFlavorEnum, string> BbHelpIds { get; set; }
        public string OptionalParameterProviderServiceName { get; set; }
        public string CustomFunctionMetadataFilterName { get; set; }
        public BbFunctionReturnTypes BbFunctionReturnType { get; set; }
        /// <summary>
        /// The enum has no Flags attribute and no power-of-two values, so this property holds a
        /// single member rather than a combination.
        /// </summary>
        public BbFunctionFlagsEnum BbFunctionFlags { get; set; }
        public FunctionListVisibility[] FunctionListVisibilities { get; set; }
        public IList<IParameterMetadata> Parameters { get; set; }
        public IList<IFunctionOverloadMetadata> Overloads { get; set; }
        public bool IsSupportsFunctionFlavor { get; set; }
    }
}
