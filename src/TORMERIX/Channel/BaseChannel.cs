/*
 * Abstract channel contract that subclasses implement with asynchronous connect and read.
 */
using System.Threading.Tasks;
namespace TORMERIX.Channel
{
    public abstract class BaseChannel
    {
        public abstract Task ConnectAsync();
        public abstract Task ReadAsync();
    }
}
