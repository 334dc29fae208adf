/*
 * Holds one allowed value of type T with its label and other spellings. Value, Description and
 * AlternativeValues can be set only through the constructors; the remaining properties are set
 * afterwards. As an IParameterValueMember<T>, it fills the Values lists of the in-set, ex-set,
 * subset and anything constraints.
 */
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// One value that a parameter accepts, with the label shown for it and the other spellings
    /// that stand for it.
    /// </summary>
    public class ParameterValueMember<T> : IParameterValueMember<T>
    {
        public ParameterValueMember(T value)
        {
            Value = value;
        }

        public ParameterValueMember(T value, string description)
        {
            Value = value;
            Description = description;
        }

        /// <summary>
        /// labelDisplayName is stored in Description, just as the two-argument constructor stores
        /// its description. Under the other two constructors AlternativeValues stays null.
        /// </summary>
        public ParameterValueMember(T stringValue, IEnumerable<string> alternativeValues, string labelDisplayName)
        {
            Value = stringValue;
            AlternativeValues = alternativeValues;
            Description = labelDisplayName;
        }

        public T Value { get; }
        public string Description { get; }
        public IEnumerable<string> AlternativeValues { get; }
        public bool IsValueLiteral { get; set; }
        public bool IsNotFilterable { get; set; }
        public bool IsDefaultValue { get; set; }
        public string AltValue { get; set; }
        public string PrimaryValue { get; set; }
        public KeyDescriptionActionEnum Action { get; set; }
        public HostingAppEnum[] AppExclusions { get; set; }
    }
}
