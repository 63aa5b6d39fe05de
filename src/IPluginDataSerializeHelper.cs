namespace Brimerel.Agent.PluginInterface
{
    /// <summary>
    /// Plugin data serializing helper interface
    /// </summary>
    public interface IPluginDataSerializeHelper
    {
        /// <summary>
        /// Serialize given object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Returns serialized object</returns>
        string Serialize(object obj);

        /// <summary>
        /// Deserialize given object
        /// </summary>
        /// <typeparam name="T">Object</typeparam>
        /// <param name="str">string</param>
        /// <returns>Returns deserialized object</returns>
        T Deserialize<T>(string str);
    }
}
