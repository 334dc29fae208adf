/*
 * Lists the data types a parameter can declare in ParameterMetadata.BbParameterDataType, next to
 * its ValueType. For example, the BQR prototypes pair BbDataString with typeof(string) and
 * BbDataInteger with typeof(int). No member has an explicit value, so each takes its position from
 * zero and reordering renumbers them.
 */
namespace Talrotro.FunctionBuilder.Common.Enumerations
{
    /// <summary>
    /// The data type of a parameter value as the function call takes it.
    /// </summary>
    public enum BbParameterDataTypeEnum
    {
        /// <summary>
        /// AlphaNumeric and Alphanumeric differ only in case but are separate members with separate
        /// values.
        /// </summary>
        AlphaNumeric,
        Alphanumeric,
        AlphaNumericData,
        Array,
        BbDataBoolean,
        BbDataInteger,
        BbDataString,
        Bool,
        Boolean,
        BooleanChoice,
        ConstantScalar,
        DataType_Int,
        DataType_String,
        Date,
        DateTime,
        DateTimenoMinute,
        DateType,
        Decimal,
        Enum,
        ExcelDate,
        ExpressionAlternatives,
        FormulaCellOrAuto,
        GeneralString,
        Grid,
        Int,
        Integer,
        LiteralOrReferenceOrFunction,
        Pages,
        PresetValue,
        Primitive,
        PT_STRING,
        Required,
        RowNumber,
        Single,
        SingleString,
        Standard,
        StandardDataType,
        String,
        StringOrCell,
        StringPar,
        StringType,
        Text,
        UserEnteredValue,
        Value
    }
}
