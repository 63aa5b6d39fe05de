namespace Brimerel.Agent.PluginInterface
{
    /// <summary>
    /// Instrument system information model
    /// </summary>
    public class InstrumentSystemInfo
    {
        /// <summary>
        /// Represents the firmware version 
        /// </summary>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Represents the driver version 
        /// </summary>
        public string DriverVersion { get; set; }

        /// <summary>
        /// Represents the serial number 
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Represents the model ID
        /// </summary>
        public string ModelId { get; set; }

        /// <summary>
        /// Represents the model name
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Represents the type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Represents the description 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Represents the instrument module 
        /// </summary>
        public string Module { get; set; }
    }
}
