/*
 * The event handler the native channel calls back: the four managed callbacks of
 * CGkInterProcessCli as function pointers, in unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Selsavio.InterProcess
{
  [StructLayout(LayoutKind.Sequential)]
  unsafe internal partial struct IGkInterProcessEventHandler
  {
    public IntPtr OnMessageIncome;
    public IntPtr OnStateChanged;
    public IntPtr OnDisconnected;
    public IntPtr OnMessageSendComplete;

    public static IGkInterProcessEventHandler* Create(IntPtr MessageIncome, IntPtr StateChanged, IntPtr Disconnected, IntPtr MessageSendComplete)
    {
      var This = (IGkInterProcessEventHandler*)Marshal.AllocHGlobal(sizeof(IGkInterProcessEventHandler));
      This->OnMessageIncome = MessageIncome;
      This->OnStateChanged = StateChanged;
      This->OnDisconnected = Disconnected;
      This->OnMessageSendComplete = MessageSendComplete;
      return This;
    }
  }
}
