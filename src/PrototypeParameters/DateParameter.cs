/*
 * Declares the metadata for a single-valued parameter typed as DateTime and mapped to the DateTime
 * data type. It has no acceptance or rejection tests.
 */
#region Using directives

using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class DateParameter
    {
        #region Public Fields

        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "DateParameter",
            MaxValueCount = 1,
            ValueType = typeof(DateTime),
            BbParameterDataType = BbParameterDataTypeEnum.DateTime,
            DisplayName = "Date"
        };

        #endregion
    }
}
