/*
 * Checks three parts of the plugin library with xUnit: the JSON helper's naming and flags-enum
 * handling, how the progress notifier hands items to subscribers, and the mapping from instrument
 * system information to the plugin's system information. Each test builds its own objects and
 * shares no state, so the tests may run in any order.
 */
namespace Brimerel.Agent.PluginInterface.Tests
{
    using System;
    using System.Collections.Generic;
    using Brimerel.Agent.PluginInterface.Mapper;
    using Brimerel.Agent.Service.Contracts.DeviceCommunication;
    using Xunit;

    /// <summary>
    /// Tests of serializing, notifying and mapping
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Names are camelCase and flags enums are written as names, and both read back
        /// </summary>
        [Fact]
        public void Serializer_WritesCamelCaseAndEnumNames_AndReadsThemBack()
        {
            var helper = new PluginDataSerializeHelper();
            var caps = PluginCapabilities.SerialNumber | PluginCapabilities.DriverVersion;

            // The anonymous property PluginCaps must come out as pluginCaps, which is how
            // camelCase naming is checked.
            string json = helper.Serialize(new { PluginCaps = caps });

            // Exact match: the combined flags are written as comma-separated names, not as a
            // number.
            Assert.Equal("{\"pluginCaps\":\"SerialNumber, DriverVersion\"}", json);
            // Reading into a dictionary keyed by the camelCase name checks that the name string
            // parses back to both flags.
            Assert.Equal(caps, helper.Deserialize<Dictionary<string, PluginCapabilities>>(json)["pluginCaps"]);
        }

        /// <summary>
        /// A subscriber gets one item per notice; an exception makes it an error
        /// </summary>
        [Fact]
        public void RaiseNotify_DeliversItems_ErrorOnlyWithException()
        {
            var notifier = new PluginProgressNotifier();
            // Raised before anyone subscribes, this notice must not throw and must not reach the
            // list, which is why the count below is 2.
            notifier.RaiseNotify("nobody", "listens");
            var items = new List<PluginNotifyItem>();
            notifier.NotifyEvent += items.Add;

            notifier.RaiseNotify("Demo", "started", null, "http://localhost/help", "Help");
            notifier.RaiseNotify("Demo", "failed", new InvalidOperationException("boom"));

            Assert.Equal(2, items.Count);
            Assert.Equal("Demo", items[0].EventSource);
            Assert.Equal("started", items[0].Message);
            Assert.Equal("http://localhost/help", items[0].Hyperlink);
            Assert.Equal("Help", items[0].HyperlinkText);
            Assert.False(items[0].IsError);
            Assert.True(items[1].IsError);
        }

        /// <summary>
        /// A filled source maps as written; a null source gives an empty result
        /// </summary>
        [Fact]
        public void TNGInfoToSystemInfo_MapsFieldsAndNull()
        {
            // SoftwareVersion feeds both DriverVersion and FirmwareVersion, and ModelName feeds
            // both ModelName and Description; Module has no source field.
            var info = new SystemInformationTNG { SerialNumber = "SN1", SoftwareVersion = "2.1", ModelId = "M7", ModelName = "Model 7", Type = "GC" }.TNGInfoToSystemInfo();

            Assert.Equal("SN1", info.SerialNumber);
            Assert.Equal("2.1", info.DriverVersion);
            Assert.Equal("2.1", info.FirmwareVersion);
            Assert.Equal("M7", info.ModelId);
            Assert.Equal("Model 7", info.ModelName);
            Assert.Equal("Model 7", info.Description);
            Assert.Equal("GC", info.Type);
            Assert.Null(info.Module);

            // The mapper is an extension method, so it can be called on null; it must return a new
            // empty object, not null.
            var empty = ((SystemInformationTNG)null).TNGInfoToSystemInfo();
            Assert.NotNull(empty);
            Assert.All(new[] { empty.SerialNumber, empty.DriverVersion, empty.FirmwareVersion, empty.ModelId, empty.ModelName, empty.Description, empty.Type, empty.Module }, Assert.Null);
        }
    }
}
