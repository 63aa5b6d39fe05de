namespace Brimerel.Agent.PluginInterface
{
    using System;
    using System.IO;

    /// <summary>
    /// Provides Plugin Services
    /// </summary>
    public class PluginServices : IPluginServices
    {
        /// <summary>
        /// Plugin name
        /// </summary>
        private readonly string _pluginName;

        /// <summary>
        /// Plugin storage path
        /// </summary>
        private readonly string _cloudPluginStoragePath;

        /// <summary>
        /// instance of PluginDataSerializeHelper
        /// </summary>
        private readonly IPluginDataSerializeHelper _pluginDataSerializer;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginServices"/> class.
        /// </summary>
        /// <param name="pluginName">Plugin name</param>
        /// <param name="pluginNotifier">PluginProgressNotifier</param>
        /// <param name="cloudPluginStoragePath">Plugin storage path</param>
        public PluginServices(string pluginName, PluginProgressNotifier pluginNotifier, string cloudPluginStoragePath)
        {
            this._pluginName = pluginName;
            this.PluginNotifier = pluginNotifier;
            this._cloudPluginStoragePath = cloudPluginStoragePath;
            // Every instance builds its own serializer helper. As a result, the JSON settings are
            // not shared between plugins.
            this._pluginDataSerializer = new PluginDataSerializeHelper();
        }

        /// <summary>
        /// Plugin state type
        /// </summary>
        public enum PluginStateType
        {
            /// <summary>
            /// Config state
            /// </summary>
            Config,

            /// <summary>
            /// State state
            /// </summary>
            State
        }

        /// <summary>
        /// Gets PluginProgressNotifier property
        /// </summary>
        public PluginProgressNotifier PluginNotifier { get; private set; }

        /// <summary>
        /// Load stuff
        /// </summary>
        /// <typeparam name="T">type of object</typeparam>
        /// <param name="stateType">Plugin state type</param>
        /// <returns>returns type T</returns>
        private T LoadStuff<T>(PluginStateType stateType) where T : new()
        {
            // A name is needed because it forms the file name prefix. Without it, every plugin
            // would read the same "_State.json" or "_Config.json" file.
            if (string.IsNullOrEmpty(this._pluginName))
            {
                throw new Exception("pluginName not set.");
            }

            string fileName = this.PluginStateFileName(stateType);
            // A missing file is not an error. The caller gets a fresh default T, which the new()
            // constraint makes possible.
            if (File.Exists(fileName))
            {
                string data = File.ReadAllText(fileName);
                // Deserialize can still return null for a file whose content is the JSON literal
                // null.
                return this._pluginDataSerializer.Deserialize<T>(data);
            }
            else
            {
                return new T();
            }
        }

        /// <summary>
        /// Save stuff
        /// </summary>
        /// <param name="stateType">Plugin state type</param>
        /// <param name="obj">Object</param>
        private void SaveStuff(PluginStateType stateType, object obj)
        {
            // Unlike loading, saving does not check the plugin name. An empty name writes
            // "_State.json" or "_Config.json".
            string fileName = this.PluginStateFileName(stateType);
            // The directory is created on demand. Without this step, WriteAllText would throw
            // DirectoryNotFoundException on the first save.
            if (!Directory.Exists(this._cloudPluginStoragePath))
            {
                Directory.CreateDirectory(this._cloudPluginStoragePath);
            }

            // WriteAllText replaces any existing file completely.
            File.WriteAllText(fileName, this._pluginDataSerializer.Serialize(obj));
        }

        /// <summary>
        /// Load Plugin state file
        /// </summary>
        /// <typeparam name="T">Typeof passed objected</typeparam>
        /// <returns>Returns type T</returns>
        public T LoadState<T>() where T : new()
        {
            return this.LoadStuff<T>(PluginStateType.State);
        }

        /// <summary>
        /// Save the plugin state
        /// </summary>
        /// <param name="obj">Object to be serialized</param>
        public void SaveState(object obj)
        {
            this.SaveStuff(PluginStateType.State, obj);
        }

        /// <summary>
        /// Load the plugin config
        /// </summary>
        /// <typeparam name="T">Class</typeparam>
        /// <returns>Returns plugin config wrapped in T</returns>
        public T LoadConfig<T>() where T : new()
        {
            return this.LoadStuff<T>(PluginStateType.Config);
        }

        /// <summary>
        /// Save the plugin config
        /// </summary>
        /// <param name="obj">Object to be saved</param>
        public void SaveConfig(object obj)
        {
            this.SaveStuff(PluginStateType.Config, obj);
        }

        /// <summary>
        /// Gets the plugin state file name
        /// </summary>
        /// <param name="stateType">Plugin state type</param>
        /// <returns>Returns file name</returns>
        private string PluginStateFileName(PluginStateType stateType)
        {
            // The enum name becomes part of the file name. For a plugin "Foo", State maps to
            // "Foo_State.json" and Config maps to "Foo_Config.json". Renaming the enum members
            // would orphan files that were saved earlier.
            return Path.Combine(this._cloudPluginStoragePath, string.Format("{0}_{1}.json", this._pluginName, stateType));
        }
    }
}
