using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Tuples;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// One overload of a worksheet function; its parameter overloads change the function's
    /// parameters of the same Id.
    /// </summary>
    public class FunctionOverloadMetadata : IFunctionOverloadMetadata
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string BbHelpId { get; set; }
        public string ApiRegistryId { get; set; }
        public IList<IParameterOverloadMetadata> ParameterOverloads { get; set; }
        public FunctionListVisibility[] FunctionListVisibilities { get; set; }
        public bool DoKeepOverloadFunctionName { get; set; }
    }
}
