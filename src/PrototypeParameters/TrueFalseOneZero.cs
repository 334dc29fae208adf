/*
 * Defines metadata for a single-valued parameter whose ValueType is bool and whose
 * BbParameterDataType is Bool. Its one acceptance test checks strings against an in-set list whose
 * canonical values are True and False.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class TrueFalseOneZero
    {
        /// <summary>
        /// Metadata
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "TrueFalseOneZero",
            MaxValueCount = 1,
            ValueType = typeof(bool),
            BbParameterDataType = BbParameterDataTypeEnum.Bool,
            DisplayName = "TrueFalseOneZero",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // Each member adds two alternatives to its canonical value: T and 1 for True,
                    // F and 0 for False. This file differs from TrueFalseYN only in these numeric
                    // alternatives and in its Id and DisplayName.
                    Id = "T1",
                    Name = "value must be 'True' or 'False' or a synonym",
                    SourceParameterValueConstraints =  new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>()
                        {
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("True", new[] { "T", "1" }, "True"),
                                new ParameterValueMember<string>("False", new[] { "F", "0" }, "False"),
                            }
                        }
                    }
                }
            }
        };
    }
}
