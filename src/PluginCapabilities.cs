namespace Brimerel.Agent.PluginInterface
{
    /// <summary>
    /// Plugin capabilities enum
    /// </summary>
    [System.Flags]
    public enum PluginCapabilities
    {
        /// <summary>
        /// Capabilities are not specified.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// The plugin supports loading the serial number from the instrument
        /// </summary>
        SerialNumber = 0x1,

        /// <summary>
        /// The plugin supports communicating the device driver version
        /// </summary>
        DriverVersion = 0x2,

        /// <summary>
        /// The plugin supports archiving the instruments calibration history
        /// </summary>
        CalibrationHistory = 0x4,

        /// <summary>
        /// The plugin supports collecting hardware specific logs
        /// </summary>
        ServiceBundleLogs = 0x8,

        /// <summary>
        /// The plugin supports generation of a signature file
        /// </summary>
        GenerateSignature = 0x10
    }
}
