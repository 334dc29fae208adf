/*
 * Collects shared parameter definitions from every public field typed exactly ParameterMetadata in
 * this assembly. Null values are dropped and the rest are sorted by Id. Unlike function discovery,
 * no enable filter applies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Talrotro.FunctionBuilder.Metadata.Elements;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Builders
{
    public static class PrototypeParametersBuilder
    {
        public static IEnumerable<ParameterMetadata> Build()
        {
            return Assembly.GetAssembly(typeof(PrototypeParametersBuilder))
                .GetTypes()
                .SelectMany(
                    type =>
                        type.GetFields()
                            .Where(fi => fi.FieldType == typeof(ParameterMetadata))
                            .Select(fieldInfo => fieldInfo.GetValue(null))
                            .OfType<ParameterMetadata>())
                .OrderBy(pmd => pmd.Id);
        }
    }
}
