namespace Brimerel.Agent.PluginInterface.Example
{
    using System;
    using Brimerel.Agent.PluginInterface.Mapper;
    using Brimerel.Agent.Service.Contracts.DeviceCommunication;

    /// <summary>
    /// Does what an agent and a plugin do with the library: notices, state and system information
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example: storage folder, plugin name, serial number, model name, software version
        /// </summary>
        /// <param name="args">Command line arguments</param>
        /// <returns>0 on success, 1 when the state cannot be loaded, 2 on wrong usage</returns>
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: <storage folder> <plugin name> <serial number> <model name> <software version>");
                return 2;
            }

            PluginProgressNotifier.Instance.NotifyEvent += item => Console.WriteLine(item.IsError
                ? string.Format("[{0}] ERROR: {1}: {2}", item.EventSource, item.Message, item.Exception.Message)
                : string.Format("[{0}] {1}", item.EventSource, item.Message));
            var services = new PluginServices(args[1], PluginProgressNotifier.Instance, args[0]);

            RunState state;
            try
            {
                state = services.LoadState<RunState>();
            }
            catch (Exception ex)
            {
                services.PluginNotifier.RaiseNotify("Example", "Could not load the plugin state", ex);
                return 1;
            }

            state.RunCount++;
            services.SaveState(state);
            services.PluginNotifier.RaiseNotify(args[1], "Run count " + state.RunCount);

            var tng = new SystemInformationTNG { SerialNumber = args[2], ModelName = args[3], SoftwareVersion = args[4] };
            services.PluginNotifier.RaiseNotify(args[1], "Mapped system information:");
            Console.WriteLine(new PluginDataSerializeHelper().Serialize(tng.TNGInfoToSystemInfo()));
            return 0;
        }

        /// <summary>
        /// The plugin's saved state
        /// </summary>
        public class RunState
        {
            /// <summary>
            /// Gets or sets how many times the plugin ran
            /// </summary>
            public int RunCount { get; set; }
        }
    }
}
