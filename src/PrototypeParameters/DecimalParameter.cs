/*
 * Declares the metadata for a single-valued parameter typed as decimal and mapped to the Decimal
 * data type, with display name Decimal and no acceptance or rejection tests.
 */
#region Using directives

using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class DecimalParameter
    {
        #region Public Fields

        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "DecimalParameter",
            MaxValueCount = 1,
            ValueType = typeof(decimal),
            BbParameterDataType = BbParameterDataTypeEnum.Decimal,
            DisplayName = "Decimal"
        };

        #endregion
    }
}
