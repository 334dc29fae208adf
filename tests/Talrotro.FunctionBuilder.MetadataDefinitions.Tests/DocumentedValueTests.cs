/*
 * Checks that acceptance and rejection rules in the metadata agree with documented values and
 * declared parameters. The Parameter helper finds a function's parameter, or a prototype when the
 * owner is not a function name. Accepts then evaluates set, regex and decimal-range constraints
 * against a sample value. It also checks that swap outputs map only to themselves, that the Study
 * rules name real parameters, and that both group names use the same provider.
 */
using System.Linq;
using System.Text.RegularExpressions;

using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.MetadataDefinitions.Builders;
using Xunit;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    public class DocumentedValueTests
    {
        [Theory]
        [InlineData("BCurveStrip", "Data", "Instrument")]
        [InlineData("BCurveStrip", "ParallelShift", "150")]
        [InlineData("BMatrix", "Variables", "genVariables=[x=[1]]")]
        [InlineData("BQRP", "Query", "BidSize")]
        [InlineData("BTH", "Study", "ROC")]
        [InlineData("BTP", "Study", "ROC")]
        [InlineData("BasicPeriod", null, "Y")]
        [InlineData("BQRFill", null, "Not Applicable")]
        public void TheAcceptanceTestTakesTheDocumentedValue(string owner, string parameterId, string value)
        {
            // Only the first acceptance test is checked, and the cast throws if it is not a
            // ParameterAcceptanceTest.
            var test = (ParameterAcceptanceTest)Parameter(owner, parameterId).AcceptanceTests.First();

            // Every constraint of that test must accept the value, not just one of them.
            Assert.All(test.SourceParameterValueConstraints, constraint => Assert.True(Accepts(constraint, value)));
        }

        [Fact]
        public void EachSwapOutputStandsForItselfAlone()
        {
            var test = (ParameterAcceptanceTest)Parameter("BFxImpliedSwap", "Output").AcceptanceTests.First();
            var set = (ParameterValueConstraintByInSet<string>)test.SourceParameterValueConstraints.Single();

            // A member passes only when AlternativeValues is exactly one entry equal to its own
            // Value.
            Assert.All(set.Values.Cast<ParameterValueMember<string>>(), member => Assert.Equal(new[] { member.Value }, member.AlternativeValues));
        }

        [Theory]
        [InlineData("BTH")]
        [InlineData("BTP")]
        public void TheStudyRulesNameDeclaredParameters(string functionName)
        {
            var ids = FunctionMetadataBuilder.Build(functionName).Parameters.Select(parameter => parameter.Id).ToList();
            // Gathers the values of every ExSet constraint on the target parameters of the Study
            // rejection tests; each must be a parameter id of the same function.
            var allowed = Parameter(functionName, "Study").RejectionTests.Cast<ParameterRejectionTest>()
                .SelectMany(test => test.TargetParameterValueConstraints.OfType<ParameterValueConstraintByExSet<string>>())
                .SelectMany(set => set.Values.Cast<ParameterValueMember<string>>());

            Assert.All(allowed, member => Assert.Contains(member.Value, ids));
        }

        [Fact]
        public void BothLaunchpadGroupNamesDrawOnTheSameProvider()
        {
            Assert.Equal(
                Parameter("BTCGET", "GroupName").AsyncValuesServiceProviderName,
                Parameter("BTCSET", "GroupName").AsyncValuesServiceProviderName);
        }

        /// <summary>
        /// When owner is not a function name, it is taken as a prototype id and parameterId is
        /// ignored. That is why the BasicPeriod and BQRFill cases pass null. Single throws if no
        /// match or more than one exists.
        /// </summary>
        private static ParameterMetadata Parameter(string owner, string parameterId)
        {
            var function = FunctionMetadataBuilder.Build(owner);
            return function == null
                ? PrototypeParametersBuilder.Build().Single(prototype => prototype.Id == owner)
                : (ParameterMetadata)function.Parameters.Single(parameter => parameter.Id == parameterId);
        }

        /// <summary>
        /// In a set, a member with a null Value accepts any value; otherwise "Y" must equal a
        /// member's Value or appear in its AlternativeValues. The regex match is unanchored unless
        /// the pattern anchors itself. "150" passes a range only when MinValue ≤ 150 ≤ MaxValue,
        /// parsed with the current culture. Any other constraint type returns false, which fails
        /// the test.
        /// </summary>
        private static bool Accepts(IParameterValueConstraintAbstract constraint, string value)
        {
            switch (constraint)
            {
                case ParameterValueConstraintByInSet<string> set:
                    return set.Values.Cast<ParameterValueMember<string>>().Any(member =>
                        member.Value == null || member.Value == value || (member.AlternativeValues?.Contains(value) ?? false));
                case ParameterValueConstraintByInRegex<string> regex:
                    return Regex.IsMatch(value, regex.RegexString);
                case ParameterValueConstraintByInRange<decimal> range:
                    return range.MinValue <= decimal.Parse(value) && decimal.Parse(value) <= range.MaxValue;
                default:
                    return false;
            }
        }
    }
}
