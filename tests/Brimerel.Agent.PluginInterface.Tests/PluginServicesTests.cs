namespace Brimerel.Agent.PluginInterface.Tests
{
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// Tests of persisting plugin state and config, each in a folder of its own
    /// </summary>
    public class PluginServicesTests : IDisposable
    {
        /// <summary>
        /// Storage folder of this test, not created yet
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Removes the storage folder
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(this._folder))
            {
                Directory.Delete(this._folder, true);
            }
        }

        /// <summary>
        /// State and config are saved as camelCase JSON in their own files and load back
        /// </summary>
        [Fact]
        public void SaveAndLoad_PersistStateAndConfigInSeparateFiles()
        {
            var services = new PluginServices("Demo", new PluginProgressNotifier(), this._folder);

            services.SaveState(new TuneInfo { Message = "state" });
            services.SaveConfig(new InstrumentServiceBundleData { LogsZipPath = "logs.zip" });

            Assert.Contains("\"message\":\"state\"", File.ReadAllText(Path.Combine(this._folder, "Demo_State.json")));
            Assert.Contains("\"logsZipPath\":\"logs.zip\"", File.ReadAllText(Path.Combine(this._folder, "Demo_Config.json")));
            Assert.Equal("state", services.LoadState<TuneInfo>().Message);
            Assert.Equal("logs.zip", services.LoadConfig<InstrumentServiceBundleData>().LogsZipPath);
        }

        /// <summary>
        /// A missing file gives a default object; an empty plugin name cannot load
        /// </summary>
        [Fact]
        public void Load_WithoutFileGivesDefault_AndEmptyNameThrows()
        {
            var services = new PluginServices("Demo", new PluginProgressNotifier(), this._folder);
            Assert.Null(services.LoadState<TuneInfo>().Message);
            Assert.Null(services.LoadConfig<TuneInfo>().Message);

            var unnamed = new PluginServices(string.Empty, new PluginProgressNotifier(), this._folder);
            var ex = Assert.Throws<Exception>(() => unnamed.LoadState<TuneInfo>());
            Assert.Equal("pluginName not set.", ex.Message);
        }
    }
}
