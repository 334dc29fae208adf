using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when no value is in Values.
    /// </summary>
    public class ParameterValueConstraintByExSet<T> : ParameterValueConstraintAbstract
    {
        public IList<IParameterValueMember<T>> Values { get; set; }
    }
}
