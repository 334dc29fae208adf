using System.Linq;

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
            Assert.Equal(49, functionIds.Count);
            Assert.Equal(41, prototypeIds.Count);
            Assert.Equal(functionIds.OrderBy(id => id), functionIds);
            Assert.Equal(prototypeIds.OrderBy(id => id), prototypeIds);
        }

        [Fact]
        public void BuildByNameFindsTheFunctionAndNothingForAnUnknownName()
        {
            Assert.Equal("BDH", FunctionMetadataBuilder.Build("BDH").Id);
            Assert.Null(FunctionMetadataBuilder.Build("NoSuchFunction"));
        }
    }
}
