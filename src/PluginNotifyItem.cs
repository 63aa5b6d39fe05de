namespace Brimerel.Agent.PluginInterface
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Plugin notify item
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PluginNotifyItem
    {
        /// <summary>
        /// Gets or sets message of item
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets event source
        /// </summary>
        public string EventSource { get; set; }

        /// <summary>
        /// Gets or sets exception
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// Gets or sets hyperlink
        /// </summary>
        public string Hyperlink { get; set; }

        /// <summary>
        /// Gets or sets hyperlink text
        /// </summary>
        public string HyperlinkText { get; set; }

        /// <summary>
        /// Gets a value indicating whether this is an error
        /// </summary>
        public bool IsError
        { 
            get
            {
                // An item counts as an error only when an exception is attached. A message that
                // merely reads like a failure but has no exception stays non-error.
                return this.Exception != null;
            } 
        }
    }
}
