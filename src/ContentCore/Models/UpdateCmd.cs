/*
 * JSON shape for an update command. The outer keys match SetCmd, and CMD carries a command type,
 * server address, port and file name.
 */
using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class UpdateCmd
    {
        [JsonProperty("VER")]
        public string Ver { get; set; }
        [JsonProperty("MSG")]
        public string SetMsg { get; set; }
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }
        [JsonProperty("CMD")]
        public CMDupdate CmdUpdate { get; set; }
        [JsonProperty("USER")]
        public string User { get; set; }
        [JsonProperty("PSW")]
        public string Pwd { get; set; }
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    public class CMDupdate
    {
        [JsonProperty("CMDTYPE")]
        public string CmdType { get; set; }
        [JsonProperty("SVIP")]
        public string ServerIp { get; set; }
        /// <summary>
        /// Being an int, SVPORT is written as a JSON number, and a missing key leaves 0 when
        /// deserializing.
        /// </summary>
        [JsonProperty("SVPORT")]
        public int ServerPort { get; set; }
        [JsonProperty("FILENAME")]
        public string FileName { get; set; }
    }
}
