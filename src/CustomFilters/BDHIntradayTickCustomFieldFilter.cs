using System;
using System.Collections.Generic;

using Talrotro.FunctionBuilder.Common.ApiSettings;
using Talrotro.FunctionBuilder.Common.Enumerations;
using Talrotro.FunctionBuilder.Metadata.Elements.Interfaces;
using Talrotro.FunctionBuilder.Metadata.Interfaces;

namespace Talrotro.FunctionBuilder.MetadataDefinitions.CustomFilters
{
    public class BDHIntradayTickCustomFieldFilter : IFunctionMetadataCustomFilter
    {
        /// <summary>
        /// The setting is read once, on first use, and then kept for the lifetime of this filter
        /// instance. A later change to the setting is not seen by the same instance.
        /// </summary>
        private readonly Lazy<bool> _isDisabledForBdhIntradayRawAdjustments = new Lazy<bool>(ApiRegistrySettings.IsDisabledForBdhIntradayRawAdjustments);
        private readonly HashSet<string> _disabledForBdhIntradayRawAdjustmentsParameterIds = new HashSet<string>
        {
            "CshAdjNormal",
            "CshAdjAbnormal",
            "CapChg",
            "UseDPDF"
        };

        /// <summary>
        /// A parameter is hidden only when all four conditions hold: a flavour is given, it is
        /// TalrotroTerminal, the setting disables raw adjustments, and the Id is in the set. A null
        /// flavour always allows the parameter.
        /// </summary>
        public bool IsParameterAllowed(IParameterMetadata parameterMetadata, FunctionFlavorEnum? functionFlavor = null)
        {
            return !functionFlavor.HasValue
                   || functionFlavor.Value != FunctionFlavorEnum.TalrotroTerminal
                   || !_isDisabledForBdhIntradayRawAdjustments.Value
                   || !_disabledForBdhIntradayRawAdjustmentsParameterIds.Contains(parameterMetadata.Id);
        }
    }
}
