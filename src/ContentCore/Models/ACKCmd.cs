using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// The device's answer to a JSON command; ERR 0 is success.
    /// </summary>
    public class ACKCmd
    {
        [JsonProperty("ERR")]
        public int Err { get; set; }
    }
}
