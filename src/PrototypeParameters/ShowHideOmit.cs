/*
 * Defines metadata for a single-valued string parameter that one in-set test restricts to three
 * one-letter codes: S, H and O. Each code is paired with a longer descriptive text.
 */
using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class ShowHideOmit
    {
        /// <summary>
        /// Metadata
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "ShowHideOmit",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.String,
            DisplayName = "Show/Hide/Omit",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // These members use the two-argument form with no alternative values.
                    // ShowHideTrueFalse, by contrast, lists words such as Show and True alongside
                    // its letters.
                    Id = "T1",
                    Name = "value must be 'S', 'H', or 'O'",
                    SourceParameterValueConstraints =  new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>()
                        {
                            // Adding a code means adding a member here. The test Name above spells
                            // out the codes, so keep it in step with this list.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("S", "Show"),
                                new ParameterValueMember<string>("H", "Hide"),
                                new ParameterValueMember<string>("O", "Omit Data"),
                            }
                        }
                    }
                }
            }
        };
    }
}
