namespace Brimerel.Agent.PluginInterface
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// Plugin data serializing helper
    /// </summary>
    public class PluginDataSerializeHelper : IPluginDataSerializeHelper
    {
        /// <summary>
        /// JsonSerializer settings
        /// </summary>
        private JsonSerializerSettings _settings;

        /// <summary>
        /// Deserializes given object
        /// </summary>
        /// <typeparam name="T">object</typeparam>
        /// <param name="str">string</param>
        /// <returns>Returns deserialized object</returns>
        public T Deserialize<T>(string str)
        {
            return JsonConvert.DeserializeObject<T>(str, this.GetSettings());
        }

        /// <summary>
        /// Serialize given object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Returns serialized object</returns>
        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj, this.GetSettings());
        }

        /// <summary>
        /// Gets settings
        /// </summary>
        /// <returns>Returns JsonSerializerSettings</returns>
        private JsonSerializerSettings GetSettings()
        {
            // The settings are built lazily once per helper instance and then reused. There is no
            // locking, so concurrent first calls may each build their own settings object.
            if (this._settings == null)
            {
                this._settings = new JsonSerializerSettings();
                // Property names are written in camelCase, so files written with these settings
                // may not match files written with Newtonsoft's default naming.
                this._settings.ContractResolver = new CamelCasePropertyNamesContractResolver();
                // Enums are written as their names rather than numbers, so renaming an enum member
                // breaks reading existing files.
                this._settings.Converters.Add(new StringEnumConverter());
            }

            return this._settings;
        }
    }
}
