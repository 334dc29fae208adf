/*
 * Declares the metadata for DSField, a single-valued string parameter whose one acceptance test
 * limits it to six field names written out in this file.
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
    public static class DSField
    {
        #region Public Fields

        /// <summary>
        /// No AlternativeNames are set, so DSField is the only name declared for this parameter.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "DSField",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.Enum,
            DisplayName = "DSField",
            ShortDescription = "Aspect field for intraday request or a valid historical mnemonic for history request.",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    Id = "T1",
                    Name = "DSField must be in set",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // Unlike Currency and CurveSchema, the set is listed inline and no
                            // ServiceProviderName is given, so allowing another field means adding
                            // a member here. Each member uses the value-only constructor and so
                            // carries no aliases or description.
                            Values = new List<IParameterValueMember<string>>
                            {
                                new ParameterValueMember<string>("OPEN"),
                                new ParameterValueMember<string>("HIGH"),
                                new ParameterValueMember<string>("LOW"),
                                new ParameterValueMember<string>("CLOSE"),
                                new ParameterValueMember<string>("VOLUME"),
                                new ParameterValueMember<string>("NUMBER_TICKS")
                            }
                        }
                    }
                }
            }
        };

        #endregion
    }
}
