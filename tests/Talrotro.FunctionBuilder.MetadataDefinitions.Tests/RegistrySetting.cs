using System;
using System.IO;
using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Talrotro.FunctionBuilder.MetadataDefinitions.Tests
{
    /// <summary>
    /// Sets one key of the ApiRegistry.ini beside the tests, and puts the file back when disposed.
    /// The assembly attribute above keeps the tests that read the file from running meanwhile.
    /// </summary>
    internal sealed class RegistrySetting : IDisposable
    {
        private static readonly string SettingsFile = Path.Combine(AppContext.BaseDirectory, "ApiRegistry.ini");
        private readonly string _original;

        public RegistrySetting(string key, string value)
        {
            _original = File.ReadAllText(SettingsFile);
            var lines = _original.Split('\n').Select(line => line.StartsWith(key + "=") ? key + "=" + value : line);
            File.WriteAllText(SettingsFile, string.Join("\n", lines));
        }

        public void Dispose()
        {
            File.WriteAllText(SettingsFile, _original);
        }
    }
}
