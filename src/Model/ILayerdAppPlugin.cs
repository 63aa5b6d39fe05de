namespace Brimerel.Agent.PluginInterface.Model
{
    /// <summary>
    /// Interface for Layered App Plugin
    /// </summary>
    public interface ILayerdAppPlugin
    {
        /// <summary>
        /// Gets the display name for this processing app
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Is IsInstalled
        /// </summary>
        /// <returns>IsInstalled</returns>
        bool IsInstalled();

        /// <summary>
        /// Gets the app version
        /// </summary>
        /// <returns>LayeredAppVersion</returns>
        LayeredAppVersion GetAppVersion();

        /// <summary>
        /// Gets the running state
        /// </summary>
        /// <returns>AppRunState</returns>
        AppRunState IsRunning();

        /// <summary>
        /// Gets the Processing Status
        /// </summary>
        /// <returns>Processing status</returns>
        string GetProcessingStatus();
    }
}
