namespace CAN316.Models

{
    /// <summary>
    /// Send states of a transfer block; unset status reads as xmsUnExecuted.
    /// </summary>
    enum TXMStatus
    {
        //未执行
        xmsUnExecuted = 0,
        //等待结果
        xmsWaitResult = 1,
        //等待发送
        xmsRepeat = 2,
        //成功
        xmsSuccess = 3
    }

}
