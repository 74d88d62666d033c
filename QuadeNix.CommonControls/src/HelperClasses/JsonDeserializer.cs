using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

using Newtonsoft.Json;

namespace QuadeNix.CommonControls.HelperClasses;

/// <summary>
/// Json deserializer.
/// </summary>
/// <typeparam name="T">Json type.</typeparam>
public class JsonDeserializer<T>
{
    /// <summary>
    /// Deserializes json from url.
    /// </summary>
    /// <param name="url">Json url.</param>
    /// <returns>Deserialized object.</returns>
    public static T DeserializeJsonFromUrl(string url)
    {
        using (WebClient wc = new WebClient())
        {
            // Download failures are thrown here, outside the try, so only parse errors fall back
            // to default.
            byte[] data = wc.DownloadData(url);
            // The bytes are always decoded as UTF-8, whatever charset the server declares.
            string json = Encoding.UTF8.GetString(data);
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                // For reference types this is null, the same result as a JSON document that is
                // itself null.
                return default;
            }
        }
    }

    /// <summary>
    /// Deserializes json list from path.
    /// </summary>
    /// <param name="path">Json path.</param>
    /// <returns>Deserialized object.</returns>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // File and parse exceptions propagate to the caller here, unlike the URL and text readers.
        string json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(json);
    }

    /// <summary>
    /// Deserializes object from json path.
    /// </summary>
    /// <param name="path">Json path.</param>
    /// <returns>Deserialized object</returns>
    public static T DeserializeJsonFromPath(string path)
    {
        string json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>
    /// Deserializes json.
    /// </summary>
    /// <param name="json">Json.</param>
    /// <returns>Deserialized object.</returns>
    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Any parse failure yields default(T), which is null for reference types.
            return default;
        }
    }

    /// <summary>
    /// Serializes json.
    /// </summary>
    /// <param name="json">Object to serialize.</param>
    /// <returns>Json string.</returns>
    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            // Yields null when serialization throws.
            return default;
        }
    }
}
