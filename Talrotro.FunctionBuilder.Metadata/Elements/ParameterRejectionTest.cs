using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// A test that rejects a value when the source parameter's values meet their constraints and
    /// the target parameter, or parameter set, meets its own.
    /// </summary>
    public class ParameterRejectionTest : IParameterRejectionTest
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TargetParameterId { get; set; }
        public string TargetParameterSetId { get; set; }
        public IList<IParameterValueConstraintAbstract> SourceParameterValueConstraints { get; set; }
        public IList<IParameterValueConstraintAbstract> TargetParameterValueConstraints { get; set; }
    }
}
