/*
 * Declares the metadata for a single-valued string parameter named Currency, also known as Curr or
 * FX. Its one acceptance test checks the value against a set named by a service provider instead
 * of a list written here.
 */
#region Using directives

using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class Currency
    {
        #region Public Fields

        /// <summary>
        /// Only one value is allowed, and string values are capped at three characters. The in-set
        /// constraint below carries no Values list of its own.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "Currency",
            AlternativeNames = new[]
            {
                "Curr", "FX"
            },
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.Enum,
            MaxStringValueLength = 3,
            DisplayName = "Currency",
            ShortDescription = "Currency.",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    Id = "T1",
                    Name = "Currency must be in the set specified in the file",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // Enum ToString yields the member name, so the provider is identified
                            // by the text CustomSetService. Renaming that enum member changes the
                            // name this constraint carries.
                            ServiceProviderName = SetProviderServices.CustomSetService.ToString()
                        }
                    }
                }
            }
        };

        #endregion
    }
}
