/*
 * Holds one parameter's catalogue entry as plain settable properties. The same class serves as a
 * prototype: each PrototypeParameters class exposes a static instance with Id, MaxValueCount,
 * ValueType, data type and DisplayName set. A parameter that names a prototype by
 * PrototypeParameterId can leave its own DisplayName null, and the example program then shows the
 * prototype's.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.Metadata.Elements
{
    /// <summary>
    /// Describes one parameter of a worksheet function, or a prototype that parameters name by
    /// PrototypeParameterId.
    /// </summary>
    public class ParameterMetadata : IParameterMetadata
    {
        public string Id { get; set; }
        public string[] AlternativeNames { get; set; }
        public string DisplayName { get; set; }
        public string ValueDisplayName { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// This is matched against a prototype's Id. The example program looks it up with
        /// FirstOrDefault, so an unknown Id gives an empty display name rather than an error.
        /// </summary>
        public string PrototypeParameterId { get; set; }
        public string BbHelpId { get; set; }
        public Dictionary<FunctionFlavorEnum, string> BbHelpIds { get; set; }
        /// <summary>
        /// Unsigned, so never negative; every prototype shown sets 1.
        /// </summary>
        public uint MaxValueCount { get; set; }
        public Type ValueType { get; set; }
        public BbParameterDataTypeEnum BbParameterDataType { get; set; }
        public bool IsMandatory { get; set; }
        public bool MayHaveOverrides { get; set; }
        public bool MayBeOmittedFromBbFunctionCall { get; set; }
        public bool IsUserEnteredValue { get; set; }
        public bool MayHaveEmptyValue { get; set; }
        public bool IsSupportsPlaceholderValues { get; set; }
        public bool IsPerValueOverrides { get; set; }
        public bool IsPerFunctionOverrides { get; set; }
        public int MaxStringValueLength { get; set; }
        public QuoteModeEnum QuoteMode { get; set; }
        public ParameterSemanticsEnum ParameterSemantics { get; set; }
        public string AsyncValuesServiceProviderName { get; set; }
        public string AsyncOverridesServiceProviderName { get; set; }
        public string AsyncValuesServiceParameters { get; set; }
        public string ValueFormatString { get; set; }
        public string CustomTokenProcessorName { get; set; }
        public string HintProcessorName { get; set; }
        public FunctionFlavorEnum[] FunctionFlavorVisibility { get; set; }
        /// <summary>
        /// SharedDefinitions.DealTypeAcceptanceTests is one such list. It holds a single in-set
        /// test whose allowed values come from the structure deals service, named through
        /// ToString().
        /// </summary>
        public IList<IParameterAcceptanceTest> AcceptanceTests { get; set; }
        /// <summary>
        /// Visibility tests reuse the acceptance test type, while rejection tests below use their
        /// own interface.
        /// </summary>
        public IList<IParameterAcceptanceTest> VisibilityTests { get; set; }
        public IList<IParameterRejectionTest> RejectionTests { get; set; }
        public List<string> ParameterSetIds { get; set; }
    }
}
