/*
 * Exposes one shared, writable FunctionMetadata value through a static class.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;


namespace Talrotro.FunctionBuilder.MetadataDefinitions.Functions
{
   public static partial class BFxImplied
   {
      /// <summary>
      /// Every reader sees whatever value was last assigned.
      /// </summary>
      public static FunctionMetadata Function;
   }
}
