namespace Brimerel.Agent.PluginInterface
{
    /// <summary>
    /// Instrument service bundle data
    /// </summary>
    public class InstrumentServiceBundleData
    {
        /// <summary>
        /// Gets or sets logs Zip path
        /// </summary>
        public string LogsZipPath { get; set; }

        /// <summary>
        /// Gets or sets calibration report path
        /// </summary>
        public string CalibrationReportPath { get; set; }
    }
}
