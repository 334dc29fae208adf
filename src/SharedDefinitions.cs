using System.Collections.Generic;

using Talrotro.FunctionBuilder.Metadata.Elements;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Enumerations;

namespace Talrotro.FunctionBuilder.MetadataDefinitions
{
    /// <summary>
    /// Definitions that more than one function shares.
    /// </summary>
    public static class SharedDefinitions
    {
        /// <summary>
        /// Narrows a value to the deal types, whose set the structure deals service supplies.
        /// </summary>
        public static IList<IParameterAcceptanceTest> DealTypeAcceptanceTests = new List<IParameterAcceptanceTest>
        {
            new ParameterAcceptanceTest
            {
                Id = "T1",
                Name = "Deal Type must be in the set of deal types",
                SourceParameterValueConstraints = new List<IParameterValueConstraintAbstract>
                {
                    new ParameterValueConstraintByInSet<string>
                    {
                        ServiceProviderName = DynamicParameterServicesEnum.StructureDealsWebService.ToString()
                    }
                }
            }
        };
    }
}
