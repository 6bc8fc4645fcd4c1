/*
 * JSON shape for a settings command, with JsonProperty mapping each property to an upper-case key.
 * The nested CMD object holds the command type and the IP settings under TYPE, IP, SM and GW.
 */
using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class SetCmd
    {
        [JsonProperty("VER")]
        public string Ver { get; set; }
        [JsonProperty("MSG")]
        public string SetMsg { get; set; }
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }
        [JsonProperty("CMD")]
        public CMDset CmdSet { get; set; }
        [JsonProperty("USER")]
        public string User { get; set; }
        [JsonProperty("PSW")]
        public string Pwd { get; set; }
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    public class CMDset
    {
        [JsonProperty("CMDTYPE")]
        public string CmdType { get; set; }
        /// <summary>
        /// This TYPE and the outer TYPE sit in different JSON objects, so the keys don't clash.
        /// </summary>
        [JsonProperty("TYPE")]
        public string IpType { get; set; }
        [JsonProperty("IP")]
        public string Ip { get; set; }
        [JsonProperty("SM")]
        public string SubMask { get; set; }
        [JsonProperty("GW")]
        public string GateWay { get; set; }
    }
}
