namespace Talrotro.FunctionBuilder.Metadata.Elements.Interfaces
{
    /// <summary>
    /// One overload of a worksheet function.
    /// </summary>
    public interface IFunctionOverloadMetadata
    {
    }
}
