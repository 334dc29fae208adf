/*
 * Checks which dynamic parameter provider each BFxImplied variant names under the default registry
 * file.
 */
using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Enumerations;
using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;
using Xunit;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    public class BFxImpliedTests
    {
        [Theory]
        [InlineData("BFxImplied", DynamicParameterServicesEnum.DynamicBinaryParameterProvider)]
        [InlineData("BFxImpliedForward", DynamicParameterServicesEnum.DynamicOptionalParameterProvider)]
        [InlineData("BFxImpliedSwap", DynamicParameterServicesEnum.DynamicParametersService)]
        public void BuildsTheDynamicVariantWhileTheSettingIsOff(string functionName, DynamicParameterServicesEnum provider)
        {
            var function = (FunctionMetadata)FunctionMetadataBuilder.Build(functionName);

            // The provider is compared by the enum member's ToString, so the service name must
            // spell the member name exactly.
            Assert.Equal(provider.ToString(), function.OptionalParameterProviderServiceName);
        }
    }
}
