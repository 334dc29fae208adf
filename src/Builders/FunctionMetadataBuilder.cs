/*
 * Finds function definitions by reflection, scanning this assembly for public fields typed exactly
 * FunctionMetadata and reading each as a static. While DoFilterFunctions is true, a definition is
 * kept only if ApiRegistrySettings.IsFuncEnabled accepts its ApiRegistryId. One overload looks up
 * a single Id, and the other returns all matches sorted by Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Talrotro.FunctionBuilder.Common.ApiSettings;
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Builders
{
    public static class FunctionMetadataBuilder
    {
        public static bool DoFilterFunctions { get; set; }

        /// <summary>
        /// The static constructor makes filtering the default, so disabled functions are hidden
        /// unless a caller sets the property to false.
        /// </summary>
        static FunctionMetadataBuilder()
        {
            DoFilterFunctions = true;
        }


        /// <summary>
        /// The Id comparison is exact and case-sensitive, so a lookup for "bprice" finds nothing.
        /// Returns null when no kept definition has that Id.
        /// </summary>
        public static IFunctionMetadata Build(string functionName)
        {
            return Assembly.GetAssembly(typeof (FunctionMetadataBuilder))
                .GetTypes()
                .SelectMany(
                    type =>
                        type.GetFields()
                            .Where(fi => fi.FieldType == typeof (FunctionMetadata))
                            .Select(fieldInfo => fieldInfo.GetValue(null))
                            .OfType<IFunctionMetadata>())
                .Where(fi => !DoFilterFunctions || ApiRegistrySettings.IsFuncEnabled(fi.ApiRegistryId))
                .FirstOrDefault(fmd => fmd.Id == functionName);
        }


        /// <summary>
        /// Execution is deferred, so DoFilterFunctions is read when the result is enumerated, not
        /// when Build returns.
        /// </summary>
        public static IEnumerable<IFunctionMetadata> Build()
        {
            return Assembly.GetAssembly(typeof (FunctionMetadataBuilder))
                .GetTypes()
                .SelectMany(
                    type =>
                        type.GetFields()
                            .Where(fi => fi.FieldType == typeof (FunctionMetadata))
                            .Select(fieldInfo => fieldInfo.GetValue(null))
                            .OfType<IFunctionMetadata>())
                .Where(fi => !DoFilterFunctions || ApiRegistrySettings.IsFuncEnabled(fi.ApiRegistryId))
                .OrderBy(fmd => fmd.Id);
        }
    }
}
