using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met by any value; Values lists the ones to suggest.
    /// </summary>
    public class ParameterValueConstraintByAnthing<T> : ParameterValueConstraintAbstract
    {
        public IEnumerable<IParameterValueMember<T>> Values { get; set; }
    }
}
