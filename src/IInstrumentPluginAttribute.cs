namespace Brimerel.Agent.PluginInterface
{
    using System;

    /// <summary>
    /// The plugin attribute 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IInstrumentPluginAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets plugin name
        /// </summary>
        public string[] PluginName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="IInstrumentPluginAttribute"/> class.
        /// </summary>
        /// <param name="pluginName">plugin name</param>
        public IInstrumentPluginAttribute(params string[] pluginName)
        {
            // Calling the attribute with no arguments stores an empty array, not null. Because
            // AllowMultiple is true, one class can carry several of these attributes, each with
            // its own list of names.
            this.PluginName = pluginName;
        }
    }
}
