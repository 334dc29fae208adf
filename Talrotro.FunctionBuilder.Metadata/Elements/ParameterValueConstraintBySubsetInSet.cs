using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when the values form a subset of Values.
    /// </summary>
    public class ParameterValueConstraintBySubsetInSet<T> : ParameterValueConstraintAbstract
    {
        public IList<IParameterValueMember<T>> Values { get; set; }
    }
}
