/*
 * Checks that a function switched off in the registry is dropped from both Build overloads, except
 * while DoFilterFunctions is false.
 */
using System.Linq;

using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;
using Xunit;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    public class RegistryFilterTests
    {
        [Fact]
        public void AFunctionSwitchedOffIsLeftOutUnlessFilteringIsOff()
        {
            using (new RegistrySetting("OFCDATA:IS_BTCRUN_ENABLED", "0"))
            {
                Assert.DoesNotContain("BTCRUN", FunctionMetadataBuilder.Build().Select(function => function.Id));
                Assert.Null(FunctionMetadataBuilder.Build("BTCRUN"));

                // DoFilterFunctions is static, so the finally block sets it back for the tests
                // that run later.
                FunctionMetadataBuilder.DoFilterFunctions = false;
                try
                {
                    Assert.Contains("BTCRUN", FunctionMetadataBuilder.Build().Select(function => function.Id));
                    Assert.NotNull(FunctionMetadataBuilder.Build("BTCRUN"));
                }
                finally
                {
                    FunctionMetadataBuilder.DoFilterFunctions = true;
                }
            }
            // Once the original ini is restored, BTCRUN is built again even with filtering on.
            Assert.NotNull(FunctionMetadataBuilder.Build("BTCRUN"));
        }
    }
}
