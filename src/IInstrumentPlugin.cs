namespace Brimerel.Agent.PluginInterface
{
    using System.Collections.Generic;
    using Brimerel.Agent.PluginInterface.Model;

    /// <summary>
    /// Instrument services interface
    /// </summary>
    public interface IInstrumentPlugin
    {
        /// <summary>
        /// This should return the name of the instrument to be associated with this plugin and loaded from the service into the plugin
        /// </summary>
        /// <returns>List of Instrument Plugin Name(s)</returns>
        List<InstrumentPluginName> PluginBaseName { get; }

        /// <summary>
        /// plugin is called once as early in the service lifecycle as possible
        /// </summary>
        /// <param name="services">Services from foundation that the plugin also may use</param>
        void Startup(IPluginServices services);

        /// <summary>
        /// Gets or sets a value indicating whether the plugin finished starting up
        /// </summary>
        bool IsStarted { get; set; }

        /// <summary>
        /// Shutdown the plugin
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Retrieves Instrument System Info
        /// </summary>
        /// <param name="foundationName">The name of the foundation that requested this</param>
        /// <returns>InstrumentSystemInfo</returns>
        InstrumentSystemInfo RequestInstrumentSystemInfo(string foundationName);

        /// <summary>
        /// See if the plugin thinks the instrument is installed
        /// </summary>
        bool IsInstalled { get; }

        /// <summary>
        /// Get the version of the instrument
        /// </summary>
        string InstrumentVersion { get; }

        /// <summary>
        /// Get the tune information if collected.
        /// </summary>
        /// <returns>TuneInfo</returns>
        TuneInfo GetTuneInfo();

        /// <summary>
        /// Get the user signature file. Called when foundation detected user sign in/sign out
        /// </summary>
        /// <returns>file path</returns>
        string FetchSignature();

        /// <summary>
        /// Get plugin capabilities
        /// </summary>
        /// <returns>A bitfield containing capabilities</returns>
        PluginCapabilities Capabilities();

        /// <summary>
        /// GetInstrumentDataForServiceBundle
        /// Consolidate the instrument data into a zip file
        /// </summary>        
        /// <returns>InstrumentServiceBundleData</returns>
        InstrumentServiceBundleData GetDataForServiceBundle();      
    }
}
