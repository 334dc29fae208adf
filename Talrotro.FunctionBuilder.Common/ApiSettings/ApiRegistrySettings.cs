// Stands in for the terminal's API registry, a host service that is not here: the flags are read
// from the plain settings file ApiRegistry.ini beside the program, one KEY=VALUE line each, with
// KEY in the SECTION:NAME form that the catalogue names.
using System;
using System.IO;

namespace Talrotro.FunctionBuilder.Common.ApiSettings
{
    /// <summary>
    /// Reads the registry flags. The file is read at each call, so a flag is seen as it stands
    /// during the call.
    /// </summary>
    public static class ApiRegistrySettings
    {
        private const string SettingsFileName = "ApiRegistry.ini";

        /// <summary>
        /// True for a null or empty id, else true only where the key is set to 1.
        /// </summary>
        public static bool IsFuncEnabled(string apiRegistryId)
        {
            return string.IsNullOrEmpty(apiRegistryId) || IsSet(apiRegistryId);
        }

        public static bool IsDisabledForDynamicBFxImplied()
        {
            return IsSet("OFCDATA:IS_DISABLED_FOR_DYNAMIC_BFXIMPLIED");
        }

        public static bool IsDisabledForBdhIntradayRawAdjustments()
        {
            return IsSet("OFCDATA:IS_DISABLED_FOR_BDH_INTRADAY_RAW_ADJUSTMENTS");
        }

        private static bool IsSet(string key)
        {
            foreach (var line in File.ReadLines(Path.Combine(AppContext.BaseDirectory, SettingsFileName)))
            {
                var separator = line.IndexOf('=');
                if (separator > 0 && line.Substring(0, separator).Trim() == key)
                {
                    return line.Substring(separator + 1).Trim() == "1";
                }
            }
            return false;
        }
    }
}
