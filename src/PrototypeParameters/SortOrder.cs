/*
 * Defines metadata for a single-valued string parameter that selects a sort direction. One in-set
 * test constrains it, and its members are written with named constructor arguments.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// Unlike most of its neighbours, this parameter sets a ShortDescription but no
    /// LongDescription.
    /// </summary>
    public static class SortOrder
    {
        /// <summary>
        /// Metadata
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "SortOrder",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.String,
            DisplayName = "SortOrder",
            ShortDescription = "Order to sort your results.",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    Id            = "T1",
                    Name          = "Sort must be in the following list",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // The named arguments spell out the three-argument form used
                            // positionally in the other files: stringValue is the canonical value,
                            // alternativeValues holds short forms, and labelDisplayName is the
                            // label. For example, "D" is an alternative of "DESC", labelled
                            // "Descending." with a trailing period.
                            Values = new List<IParameterValueMember<string>>
                            {
                              new ParameterValueMember<string>(stringValue : "ASC", alternativeValues : new[] { "A" }, labelDisplayName : "Ascending."),
                              new ParameterValueMember<string>(stringValue : "DESC", alternativeValues : new[] { "D" }, labelDisplayName : "Descending.")
                            }
                        }
                    }
                }
            }
        };
    }
}
