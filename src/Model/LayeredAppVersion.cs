namespace Brimerel.Agent.PluginInterface.Model
{
    /// <summary>
    /// LayeredAppVersion
    /// </summary>
    public class LayeredAppVersion
    {
        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets optional info you may have about the app
        /// </summary>
        public string AppDetail { get; set; }
    }
}
