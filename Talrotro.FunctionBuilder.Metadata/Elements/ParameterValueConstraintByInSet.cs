using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Met when every value is in Values, or in the set that the service named ServiceProviderName supplies.
    /// </summary>
    public class ParameterValueConstraintByInSet<T> : ParameterValueConstraintAbstract
    {
        public IList<IParameterValueMember<T>> Values { get; set; }
        public string ServiceProviderName { get; set; }
    }
}
