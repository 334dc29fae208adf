/*
 * Declares the metadata for a single-valued parameter typed as DateTime. It differs from
 * DateParameter only in its Id, its display name and its DateTimenoMinute data type, and it has no
 * tests.
 */
#region Using directives

using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    public static class DateTimeParameter
    {
        #region Public Fields

        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "DateTimeParameter",
            MaxValueCount = 1,
            ValueType = typeof(DateTime),
            BbParameterDataType = BbParameterDataTypeEnum.DateTimenoMinute,
            DisplayName = "DateTime"
        };

        #endregion
    }
}
