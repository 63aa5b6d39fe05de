namespace Brimerel.Agent.Service.Contracts.DeviceCommunication
{
    /// <summary>
    /// System information as read from an instrument by the device communication
    /// </summary>
    public class SystemInformationTNG
    {
        /// <summary>
        /// Represents the serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Represents the software version
        /// </summary>
        public string SoftwareVersion { get; set; }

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
    }
}
