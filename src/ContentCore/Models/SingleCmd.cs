/*
 * JSON shape for a command whose CMD object carries only a type, under the same outer keys as the
 * other command models.
 */
using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class SingleCmd
    {
        [JsonProperty("VER")]
        public string Ver { get; set; }
        [JsonProperty("MSG")]
        public string Msg { get; set; }
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }
        [JsonProperty("CMD")]
        public CmdType Cmd { get; set; }
        [JsonProperty("USER")]
        public string User { get; set; }
        [JsonProperty("PSW")]
        public string Pwd { get; set; }
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    /// <summary>
    /// Serializes as an object with the single key CMDTYPE.
    /// </summary>
    public class CmdType
    {
        [JsonProperty("CMDTYPE")]
        public string CMDType { get; set; }
    }
}
