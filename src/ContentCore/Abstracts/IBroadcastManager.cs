using ContentCore.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ContentCore.Abstracts
{
    /// <summary>
    /// Searches the local networks for devices; searchPro is "payload:port".
    /// </summary>
    public interface IBroadcastManager
    {
        Task StartSearch(CancellationToken token, Func<DiscoveredDevice, Task> func, string searchPro, int LocalPort);
        void StopSearch();
    }
}
