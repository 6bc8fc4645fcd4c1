/*
 * Tracks an item's progress: unexecuted, awaiting result, needing resend, or succeeded.
 */
using ContentCore;

namespace CAN112_114.Models
{
    internal enum TXMStatus
    {
        xmsUnExecuted   = 0, // 未执行
        xmsWaitResult   = 1, // 等待结果
        xmsRepeat       = 2, // 需要重发
        xmsSuccess      = 3, // 成功
    }
}
