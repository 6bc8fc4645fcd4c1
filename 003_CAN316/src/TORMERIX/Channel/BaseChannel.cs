using System.Threading.Tasks;

namespace TORMERIX.Channel
{
    /// <summary>
    /// 驱动底层
    /// </summary>
    public abstract class BaseChannel
    {
        /// <summary>
        /// Each channel implements its own connect and read steps.
        /// </summary>
        public abstract Task ConnectAsync( );
        public abstract Task ReadAsync( );
    }
}
