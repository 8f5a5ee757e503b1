/*
 * A message body carrying one flag, GetNeedAllClose, which is marshalled as a one-byte bool.
 */
using System.Runtime.InteropServices;

namespace CoreCli.GkInterProcess.MessageData.AppHandler
{
    public interface IGkStopByUserNotifyMessageData : IGkMessageBody
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetNeedAllClose();
    }
}
