namespace Brimerel.Agent.PluginInterface
{
    /// <summary>
    /// Plugin Services Interface
    /// </summary>
    public interface IPluginServices
    {
        /// <summary>
        /// Gets PluginProgressNotifier
        /// </summary>
        PluginProgressNotifier PluginNotifier { get; }

        /// <summary>
        /// Get Plugin state file
        /// </summary>
        /// <typeparam name="T">Object to serialize</typeparam>
        /// <returns>returns serialized object</returns>
        T LoadState<T>() where T : new();

        /// <summary>
        /// Save plugin state
        /// </summary>
        /// <param name="obj">Object</param>
        void SaveState(object obj);

        /// <summary>
        /// Load the plugin config
        /// </summary>
        /// <typeparam name="T">Object</typeparam>
        /// <returns>return serialized config</returns>
        T LoadConfig<T>() where T : new();

        /// <summary>
        /// Save the plugin config
        /// </summary>
        /// <param name="obj">Object</param>
        void SaveConfig(object obj);
    }
}
