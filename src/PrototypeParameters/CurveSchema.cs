/*
 * Declares the metadata for the single-valued string parameter CurveSchema. Its one acceptance
 * test requires the value to be in a set named by the Mock1Service provider rather than listed
 * here.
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
    public static class CurveSchema
    {
        #region Public Fields

        /// <summary>
        /// Unlike Currency, no alternative names and no string length limit are set here.
        /// </summary>
        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "CurveSchema",
            MaxValueCount = 1,
            ValueType = typeof(string),
            BbParameterDataType = BbParameterDataTypeEnum.Enum,
            DisplayName = "CurveSchema",
            ShortDescription = "CurveSchema",
            AcceptanceTests = new List<IParameterAcceptanceTest>
            {
                new ParameterAcceptanceTest
                {
                    Id = "T1",
                    Name = "CurveSchema must be in the set created by the mock service",
                    SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                    {
                        new ParameterValueConstraintByInSet<string>
                        {
                            // The provider is given as the text of the enum member name,
                            // Mock1Service. The constraint holds no Values of its own, so the
                            // set's content is not fixed in this file.
                            ServiceProviderName = SetProviderServices.Mock1Service.ToString()
                        }
                    }
                }
            }
        };

        #endregion
    }
}
