namespace Brimerel.Agent.PluginInterface.Model
{
    /// <summary>
    /// Instrument Plugin Names
    /// </summary>
    public class InstrumentPluginName
    {
        /// <summary>
        /// Instrument expected foundation name
        /// </summary>
        public string FoundationInstrumentName { get; set; }

        /// <summary>
        /// Instrument display name
        /// </summary>
        public string DisplayName { get; set; }

    }
}
