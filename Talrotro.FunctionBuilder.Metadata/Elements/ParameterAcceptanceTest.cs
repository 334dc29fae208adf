using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// A test that passes when the source parameter's values meet their constraints and, where a
    /// target parameter is named, that parameter's values meet theirs.
    /// </summary>
    public class ParameterAcceptanceTest : IParameterAcceptanceTest
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TargetParameterId { get; set; }
        public IList<IParameterValueConstraintAbstract> SourceParameterValueConstraints { get; set; }
        public IList<IParameterValueConstraintAbstract> TargetParameterValueConstraints { get; set; }
    }
}
