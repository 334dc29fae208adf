/*
 * Declares a partial static class exposing one shared, writable FunctionMetadata field.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;

// ReSharper disable All

#pragma warning disable 1591
namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
    public static partial class BFxImpliedForward
    {
        /// <summary>
        /// No initializer here, so it reads null until something assigns it.
        /// </summary>
        public static FunctionMetadata Function;
    }
}
