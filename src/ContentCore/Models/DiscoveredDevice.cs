namespace ContentCore.Models
{
    /// <summary>
    /// One reply to the search: the device's own fields, the local address that heard it and the
    /// port the device answered from.
    /// </summary>
    public class DiscoveredDevice
    {
        public string IP { get; set; }
        public string DevName { get; set; }
        public string MAC { get; set; }
        public string Ver { get; set; }
        public string LocalIP { get; set; }
        public int LocalPort { get; set; }
        public int DevPort { get; set; }
    }
}
