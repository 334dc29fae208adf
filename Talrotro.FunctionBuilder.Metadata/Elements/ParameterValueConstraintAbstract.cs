using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// The base of every constraint on parameter values.
    /// </summary>
    public abstract class ParameterValueConstraintAbstract : IParameterValueConstraintAbstract
    {
    }
}
