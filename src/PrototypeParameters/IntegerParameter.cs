#region Using directives

using System;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements;

#endregion

namespace Talrotro.FunctionBuilder.MetadataDefinitions.PrototypeParameters
{
    /// <summary>
    /// Single int value with no range rule, so the bounds of Int32 are the only limit.
    /// </summary>
    public static class IntegerParameter
    {
        #region Public Fields

        public static ParameterMetadata Metadata = new ParameterMetadata
        {
            Id = "IntegerParameter",
            MaxValueCount = 1,
            ValueType = typeof(int),
            BbParameterDataType = BbParameterDataTypeEnum.Integer,
            DisplayName = "Integer"
        };

        #endregion
    }
}
