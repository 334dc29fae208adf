/*
 * Declares the metadata for Fill, a single-valued string parameter whose acceptance test lists
 * fixed codes, several with aliases and descriptions. The list ends with a null entry that stands
 * for any other literal filler text.
 */
#region Using directives

using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class Fill
    {
        #region Public Fields

        /// <summary>
        /// The LongDescription names C as the default, but no default-value property is set in this
        /// metadata; that sentence is description text only.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "Fill",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.Enum,
            DisplayName = "Fill",
            ShortDescription = "Filler value.",
            LongDescription =
                @"If Days is set to display Non-trading days, then this is the data to return for that day. The default is C.",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // T1 is the only test here and there are no rejection tests, so no constraint
                    // on any other parameter is declared for Fill.
                    Id = "T1",
                    Name = "Fill must be...",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // Three constructor shapes appear: value with aliases and description
                            // (C, N, B), value with description (NA, PNA), and null with
                            // description. Aliases such as P or Previous for C, E or Error for N,
                            // and Blank for B are alternative spellings of those codes. The last,
                            // null-valued member carries only the description that any other
                            // entered value is used literally, so the set is described as
                            // open-ended rather than closed.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("C", new[]
                                        {
                                            "P", "Previous"
                                        }, "Carries over the last available data."),
                                new ParameterValueMember<string>("N", new[]
                                        {
                                            "E", "Error"
                                        }, "Returns an error message."),
                                new ParameterValueMember<string>("B", new[]
                                        {
                                            "Blank"
                                        }, "Returns a blank."),
                                new ParameterValueMember<string>("NA", "Excel is not available."),
                                new ParameterValueMember<string>("PNA",
                                    "Previous value and Excel is #N/A when the previous value is not available."),
                                new ParameterValueMember<string>(null,
                                    "Any other value the client enters will be used literally as a filler.")
                            }
                        }
                    }
                }
            }
        };

        #endregion
    }
}
