using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// Same envelope as SingleCmd, with "CMD" holding the AT text itself.
    /// </summary>
    public class CommonCmd
    {
        [JsonProperty("VER")]
        public string Ver { get; set; }
        [JsonProperty("MSG")]
        public string Msg { get; set; }
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }
        [JsonProperty("CMD")]
        public string Cmd { get; set; }
        [JsonProperty("USER")]
        public string User { get; set; }
        [JsonProperty("PSW")]
        public string Pwd { get; set; }
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }
}
