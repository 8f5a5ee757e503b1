/*
 * Lists the message kinds of the application-handler channel and a message interface that returns
 * its kind as this enum.
 */
namespace CoreCli.GkInterProcess.MessageData.AppHandler
{
    public enum TAppHandlerInterprocessMessageKind
    {
        MessageUndefined = 0,

        /// <summary>
        /// Each kind sits above a per-direction base: 1000000 for master to slave and 2000000 for
        /// slave to master.
        /// </summary>
        MasterToSlaveMessageRangeBegin = 1000000,
        MasterToSlaveMessageEmpty = 1000001,
        MasterToSlaveMessageStopRequest = 1000002,

        SlaveToMasterMessageRangeBegin = 2000000,
        SlaveToMasterMessageEmpty = 2000001,
        SlaveToMasterMessageAppStoppedNotify = 2000002
    }
    
    public interface IGkAppHandlerMessage
        : IGkMessage
    {
        TAppHandlerInterprocessMessageKind GetMessageKind();
    }
}
