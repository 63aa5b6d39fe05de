/*
 * Converts a SystemInformationTNG record into the InstrumentSystemInfo model that plugins return,
 * through one extension method.
 */
using Brimerel.Agent.Service.Contracts.DeviceCommunication;

namespace Brimerel.Agent.PluginInterface.Mapper
{
    public static class SystemInformationMapper
    {
        /// <summary>
        /// A null source still yields a new object with all mapped fields null; SoftwareVersion
        /// fills both DriverVersion and FirmwareVersion, ModelName also fills Description, and
        /// Module stays unset.
        /// </summary>
        public static InstrumentSystemInfo TNGInfoToSystemInfo(this SystemInformationTNG TNGSysInfo) =>
             new InstrumentSystemInfo
             {
                 SerialNumber = TNGSysInfo?.SerialNumber,
                 DriverVersion = TNGSysInfo?.SoftwareVersion,
                 ModelId = TNGSysInfo?.ModelId,
                 ModelName = TNGSysInfo?.ModelName,
                 Description = TNGSysInfo?.ModelName,
                 FirmwareVersion = TNGSysInfo?.SoftwareVersion,
                 Type = TNGSysInfo?.Type,
             };
    }
}
