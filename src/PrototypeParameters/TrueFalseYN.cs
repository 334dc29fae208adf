/*
 * Defines metadata for a single-valued parameter with ValueType bool and BbParameterDataType Bool.
 * One in-set string test checks it, with True and False as the canonical values.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class TrueFalseYN
    {
        /// <summary>
        /// Metadata
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "TrueFalseYN",
            MaxValueCount = 1,
            ValueType = typeof(bool),
            BbParameterDataType = BbParameterDataTypeEnum.Bool,
            DisplayName = "TrueFalseYN",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // This test Name matches the one in TrueFalseOneZero word for word. The
                    // parameter Id, not the test name, tells the two apart.
                    Id = "T1",
                    Name = "value must be 'True' or 'False' or a synonym",
                    SourceParameterValueConstraints =  new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>()
                        {
                            // The alternatives here are letters: T and Y for True, F and N for
                            // False. To add a synonym, append it to the matching array.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("True", new[] { "T", "Y" }, "True"),
                                new ParameterValueMember<string>("False", new[] { "F", "N" }, "False"),
                            }
                        }
                    }
                }
            }
        };
    }
}
