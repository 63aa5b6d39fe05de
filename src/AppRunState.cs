namespace Brimerel.Agent.PluginInterface
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Informations about application
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppRunState
    {
        /// <summary>
        /// Gets or sets running state - null if not available
        /// </summary>
        public bool? IsRunning { get; set; }

        /// <summary>
        /// Gets or sets status message
        /// </summary>
        public string Message { get; set; }
    }
}
