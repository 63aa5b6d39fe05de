namespace Brimerel.Agent.PluginInterface
{
    using System;

    /// <summary>
    /// Plugin Progress Notifier
    /// </summary>
    public class PluginProgressNotifier
    {
        /// <summary>
        /// Initializes static members of the <see cref="PluginProgressNotifier"/> class.
        /// </summary>
        static PluginProgressNotifier()
        {
            // The static constructor creates one shared notifier before Instance is first read.
            // The setter is public, so the host can replace it, and subscribers on the old
            // instance then stop receiving events.
            Instance = new PluginProgressNotifier();
        }

        /// <summary>
        /// Gets or sets instance of PluginProgressNotifier
        /// </summary>
        public static PluginProgressNotifier Instance { get; set; }

        /// <summary>
        /// PluginNotifyItem notify event
        /// </summary>
        public event Action<PluginNotifyItem> NotifyEvent;

        /// <summary>
        /// Raise notify event
        /// </summary>
        /// <param name="eventSource">Event source</param>
        /// <param name="msg">Message</param>
        /// <param name="ex">Exception</param>
        /// <param name="hyperlink">Hyperlink</param>
        /// <param name="hyperlinktext">Hyperlink text</param>
        public void RaiseNotify(string eventSource, string msg, Exception ex = null, string hyperlink = null, string hyperlinktext = null)
        {
            // With no subscribers, no item is built and the message is dropped without any error.
            if (this.NotifyEvent != null)
            {
                var notifyItem = new PluginNotifyItem { Message = msg, EventSource = eventSource, Exception = ex, Hyperlink = hyperlink, HyperlinkText = hyperlinktext };
                // Handlers run synchronously on the caller's thread. An exception thrown by one
                // handler skips the remaining handlers and propagates into RaiseNotify.
                this.NotifyEvent(notifyItem);
            }
        }
    }
}
