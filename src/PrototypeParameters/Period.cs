/*
 * Declares the metadata for Period, a single-valued string parameter also named Per. An acceptance
 * test lists the allowed periodicity codes, and two rejection tests tie Period to the BarType and
 * BarSize parameters. The acceptance test checks Period's own value against an inline set. Each
 * rejection test instead carries a target parameter Id and a constraint on that other parameter's
 * value.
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
    public static class Period
    {
        #region Public Fields

        /// <summary>
        /// ShortDescription and LongDescription are descriptive text only; the accepted codes are
        /// fixed by the set in T1, not derived from these strings.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "Period",
            AlternativeNames = new[]
            {
                "Per"
            },
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.Enum,
            DisplayName = "Period",
            ShortDescription =
                @"Periodicity. The base periods are D (Daily), W (weekly), M (monthly), Q (quarterly), S (semi), Y (Yearly)",
            LongDescription =
                @"The base periods are D (Daily), W (weekly), M (monthly), Q (quarterly), S (semi), Y (Yearly).
The Calendar (C), Fiscal (F), or Actual (A) modifiers provide greater flexibility when used with the base period.
The modifier should precede the base period.",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    // The modifier comes before the base in each two-letter member below; for
                    // example, CM is C followed by M.
                    Id = "T1",
                    Name =
                        "Base Periods must be 'D', 'W', 'M', 'Q', 'S', 'Y' optionally preceded by C, F, or A qualifier",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // The set spells out each allowed modifier and base combination rather
                            // than composing them, giving 21 codes: six bare bases, six with C,
                            // six with A and three with F (FQ, FS, FY). For example, FY is in the
                            // set while FM is not. A new combination must be added as its own
                            // member, and each member uses the value-and-description constructor.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("D", "Daily"),
                                new ParameterValueMember<string>("W", "Weekly"),
                                new ParameterValueMember<string>("M", "Monthly"),
                                new ParameterValueMember<string>("Q", "Quarterly"),
                                new ParameterValueMember<string>("S", "Semi Annual"),
                                new ParameterValueMember<string>("Y", "Yearly"),
                                new ParameterValueMember<string>("CD", "Calendar Days"),
                                new ParameterValueMember<string>("CW", "Calendar Weeks"),
                                new ParameterValueMember<string>("CM", "Calendar Months"),
                                new ParameterValueMember<string>("CQ", "Calendar Quarter"),
                                new ParameterValueMember<string>("CS", "Calendar Semi"),
                                new ParameterValueMember<string>("CY", "Calendar Years"),
                                new ParameterValueMember<string>("FQ", "Financial Quarter"),
                                new ParameterValueMember<string>("FS", "Financial Semi"),
                                new ParameterValueMember<string>("FY", "Financial Years"),
                                new ParameterValueMember<string>("AD", "Actual Days"),
                                new ParameterValueMember<string>("AW", "Actual Weeks"),
                                new ParameterValueMember<string>("AM", "Actual Months"),
                                new ParameterValueMember<string>("AQ", "Actual Quarter"),
                                new ParameterValueMember<string>("AS", "Actual Semi"),
                                new ParameterValueMember<string>("AY", "Actual Years")
                            }
                        }
                    }
                }
            },
            RejectionTests = new List<IParameterRejectionTest>
            {
                new ParameterRejectionTest
                {
                    // Both rejection tests put a ParameterValueConstraintByHasValue with no
                    // properties set on the target. By their names, Period conflicts with BarType
                    // or BarSize having any value at all, not a particular one. T2 and T3 continue
                    // the numbering after T1, so the three test Ids are distinct within this
                    // parameter.
                    Id = "T2",
                    Name = "Period and BarType are incompatible",
                    TargetParameterId = "BarType",
                    TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByHasValue<string>()
                    }
                },
                new ParameterRejectionTest
                {
                    Id = "T3",
                    Name = "Period and BarSize are incompatible",
                    TargetParameterId = "BarSize",
                    TargetParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByHasValue<string>()
                    }
                }
            }
        };

        #endregion
    }
}
