using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalveLix.Tests
{
    /// <summary>
    /// Points the user's config folder at a new temporary folder before any test runs,
    /// so that no test reads or writes a real user's settings.
    /// </summary>
    internal static class TestConfigFolder
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ZalveLix.Tests." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }
    }
}
