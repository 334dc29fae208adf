/*
 * Defines metadata for a single-valued string parameter that one in-set test limits to S or H.
 * Each code lists alternative values: Show and True for S, Hide and False for H.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class ShowHideTrueFalse
    {
        /// <summary>
        /// Metadata
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "ShowHideTrueFalse",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.String,
            DisplayName = "Show/Hide",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // The test name refers to alternative values, which come from the array passed
                    // as the second constructor argument below. Changing those arrays changes what
                    // the name describes.
                    Id = "T1",
                    Name = "value must be 'S' or 'H' or one of the alt values",
                    SourceParameterValueConstraints =  new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>()
                        {
                            // Each member uses the three-argument form: the canonical code, an
                            // array of alternatives and a label. True is grouped under S and False
                            // under H, so the true-like word sits with Show.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("S", new[] { "Show", "True" }, "Show"),
                                new ParameterValueMember<string>("H", new[] { "Hide", "False" }, "Hide"),
                            }
                        }
                    }
                }
            }
        };
    }
}
