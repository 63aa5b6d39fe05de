namespace Brimerel.Agent.PluginInterface
{
    using System;

    /// <summary>
    /// Instrument tune info
    /// </summary>
    public class TuneInfo
    {
        /// <summary>
        /// Last tune date Value
        /// </summary>
        public DateTime LastTuneDate { get; set; }

        /// <summary>
        /// Gets or sets Message if any
        /// </summary>
        public string Message { get; set; }
    }
}
