/*
 * Tests the filter that hides BDH's raw-adjustment parameters. With the registry setting switched
 * on through RegistrySetting, the four raw-adjustment parameters are refused only for the terminal
 * flavour. The intraday flavour, the call without a flavour, and a parameter outside the four are
 * still allowed.
 */
using System.Linq;

using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;
using Talrotro.FunctionBuilder.MetadataDefinitions.CustomFilters;
using Xunit;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    public class BDHIntradayTickCustomFieldFilterTests
    {
        private const string Setting = "OFCDATA:IS_DISABLED_FOR_BDH_INTRADAY_RAW_ADJUSTMENTS";
        private static readonly string[] RawAdjustmentIds = { "CshAdjNormal", "CshAdjAbnormal", "CapChg", "UseDPDF" };

        [Fact]
        public void HidesTheRawAdjustmentsOfBdhOnlyForTheTerminalFlavourWithTheSettingOn()
        {
            var parameters = FunctionMetadataBuilder.Build("BDH").Parameters;
            var rawAdjustments = parameters.Where(parameter => RawAdjustmentIds.Contains(parameter.Id)).ToList();
            var other = parameters.First(parameter => !RawAdjustmentIds.Contains(parameter.Id));
            // Checks that BDH declares all four ids, so the Assert.All checks below cannot pass on
            // a short or empty list.
            Assert.Equal(RawAdjustmentIds.Length, rawAdjustments.Count);

            using (new RegistrySetting(Setting, "1"))
            {
                var filter = new BDHIntradayTickCustomFieldFilter();
                Assert.All(rawAdjustments, parameter => Assert.False(filter.IsParameterAllowed(parameter, FunctionFlavorEnum.TalrotroTerminal)));
                Assert.All(rawAdjustments, parameter => Assert.True(filter.IsParameterAllowed(parameter, FunctionFlavorEnum.Intraday)));
                Assert.All(rawAdjustments, parameter => Assert.True(filter.IsParameterAllowed(parameter)));
                Assert.True(filter.IsParameterAllowed(other, FunctionFlavorEnum.TalrotroTerminal));
            }

            // This filter is created after the using block has written the original ini back. With
            // the setting off, the terminal flavour allows the raw adjustments again.
            var filterWithTheSettingOff = new BDHIntradayTickCustomFieldFilter();
            Assert.All(rawAdjustments, parameter => Assert.True(filterWithTheSettingOff.IsParameterAllowed(parameter, FunctionFlavorEnum.TalrotroTerminal)));
        }
    }
}
