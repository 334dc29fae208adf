/*
 * Checks the whole metadata catalogue: how many functions and prototypes there are, their order,
 * and that prototype references resolve; also that a lookup by function name returns the function,
 * or null for an unknown name.
 */
using System.Collections.Generic;
using System.Linq;

using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;
using Xunit;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void BuildReturnsEveryFunctionAndPrototypeSortedById()
        {
            var metadata = FunctionBuilderMetadataBuilder.Build();

            var functionIds = metadata.Functions.Select(function => function.Id).ToList();
            var prototypeIds = metadata.PrototypeParameters.Select(prototype => prototype.Id).ToList();
            // These fixed counts must change whenever a function or a prototype parameter is added
            // or removed.
            Assert.Equal(49, functionIds.Count);
            Assert.Equal(48, prototypeIds.Count);
            // Sequence equality against the default string OrderBy, so any other order the builder
            // used would fail here.
            Assert.Equal(functionIds.OrderBy(id => id), functionIds);
            Assert.Equal(prototypeIds.OrderBy(id => id), prototypeIds);
        }

        [Fact]
        public void EveryPrototypeParameterIdNamesAPrototype()
        {
            var metadata = FunctionBuilderMetadataBuilder.Build();

            var prototypeIds = metadata.PrototypeParameters.Select(prototype => prototype.Id).ToList();
            // Functions with null Parameters count as having none, and parameters without a
            // PrototypeParameterId are skipped.
            Assert.All(
                metadata.Functions.SelectMany(function => function.Parameters ?? new List<IParameterMetadata>())
                    .Where(parameter => parameter.PrototypeParameterId != null),
                parameter => Assert.Contains(parameter.PrototypeParameterId, prototypeIds));
        }

        [Fact]
        public void BuildByNameFindsTheFunctionAndNothingForAnUnknownName()
        {
            Assert.Equal("BDH", FunctionMetadataBuilder.Build("BDH").Id);
            Assert.Null(FunctionMetadataBuilder.Build("NoSuchFunction"));
        }
    }
}
