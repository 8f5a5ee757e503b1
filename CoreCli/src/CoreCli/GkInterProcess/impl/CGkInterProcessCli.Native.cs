/*
 * The part of CGkInterProcessCli that works through the native inter-process channel of the
 * service (Module1): it creates and starts the channel, sends packed messages and hands the
 * channel's callbacks (see DisconnectedDelegate.cs) to it as function pointers.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using CoreCli.GkInterProcess.Packers;
using CoreCli.Log;
using Selsavio;
using Selsavio.InterProcess;

using NativeResult = Selsavio.TResultStuff.CResultHelper;
using NativeId = Selsavio.InterProcess.CGkInterProcessDefs.CSendingId;
using NativeMessage = Selsavio.InterProcess.CGkInterProcessDefs.CMessage;

namespace CoreCli.GkInterProcess.impl
{
  public sealed partial class CGkInterProcessCli
  {
    private const uint InfiniteTimeOut = uint.MaxValue;

    unsafe public CGkInterProcessCli(IGkLog Log, IGkInterProcessPacker Packer, [MarshalAs(UnmanagedType.U1)] bool IsMaster)
    {
      m_Log = Log;
      m_Packer = Packer;
      m_IsMaster = IsMaster;

      m_ReceivingQueue = new BlockingCollection<Action>();
      m_ReceivingThread = new Thread(ReceivingThreadWorker);
      m_ReceivingThread.IsBackground = true;
      m_ReceivingThread.Name = "GkInterProcess receiving";
      m_ReceivingThread.Start();

      m_MessageIncomeDelegate = NativeMessageIncome;
      m_StateChangedDelegate = NativeStateChanged;
      m_DisconnectedDelegate = NativeDisconnected;
      m_MessageSendCompleteDelegate = NativeMessageSendComplete;
      m_StateUpdateHandler = IGkInterProcessEventHandler.Create(
        Marshal.GetFunctionPointerForDelegate(m_MessageIncomeDelegate),
        Marshal.GetFunctionPointerForDelegate(m_StateChangedDelegate),
        Marshal.GetFunctionPointerForDelegate(m_DisconnectedDelegate),
        Marshal.GetFunctionPointerForDelegate(m_MessageSendCompleteDelegate));

      CLog* NativeLog = (CLog*)Module1.@new((uint)sizeof(CLog));
      CStr Name;
      fixed (char* Chars = Log.GetName())
      {
        Module1.ConstructStr(&Name, Chars);
      }
      Module1.ConstructLog(NativeLog, NativeUtils.CastToNativeLogger(Log.GetLoggerObj().GetHandle()), &Name);
      Module1.CStrDestroy(&Name);

      m_NativeObject = (CGkInterProcess*)Module1.@new((uint)sizeof(CGkInterProcess));
      Module1.ConstructInterProcess(m_NativeObject, NativeLog, null);
    }

    unsafe public Result Start(String Name)
    {
      if (m_Disposed)
        throw new ObjectDisposedException(GetType().Name);

      m_Log.Trace("Start() - Name = {0}, IsMaster = {1}", Name, m_IsMaster);

      CStr NativeName;
      fixed (char* Chars = Name)
      {
        Module1.ConstructStr(&NativeName, Chars);
      }
      NativeResult NativeRes;
      if (m_IsMaster)
        Module1.StartInterProcessA(m_NativeObject, &NativeRes, &NativeName, m_StateUpdateHandler, Module1.AppHandlerDataVersion());
      else
        Module1.StartInterProcessB(m_NativeObject, &NativeRes, &NativeName, m_StateUpdateHandler, Module1.AppHandlerDataVersion());
      Result Res = &NativeRes;
      Module1.DestroyResultHelper(&NativeRes);
      Module1.CStrDestroy(&NativeName);
      return Res;
    }

    unsafe public Result SendMessage(IGkMessage Message, out CSendingIdCli Id)
    {
      if (m_Disposed)
        throw new ObjectDisposedException(GetType().Name);

      NativeMessage NativeMsg;
      Module1.MessageCreate(&NativeMsg);
      m_Packer.Pack(&NativeMsg, Message);
      NativeId NativeSendingId;
      Module1.SendingIdCreate(&NativeSendingId, 0u, 0u);
      NativeResult NativeRes;
      Module1.SendInterProcessMessageWithId(m_NativeObject, &NativeRes, &NativeMsg, &NativeSendingId);
      Result Res = &NativeRes;
      Module1.DestroyResultHelper(&NativeRes);
      Module1.MessageDestroy(&NativeMsg);
      Id = new CSendingIdCli(NativeSendingId);
      return Res;
    }

    public Result SendMessageAndWait(IGkMessage Message)
    {
      return SendMessageAndWait(Message, InfiniteTimeOut);
    }

    unsafe public Result SendMessageAndWait(IGkMessage Message, uint TimeOut)
    {
      if (m_Disposed)
        throw new ObjectDisposedException(GetType().Name);

      NativeMessage NativeMsg;
      Module1.MessageCreate(&NativeMsg);
      m_Packer.Pack(&NativeMsg, Message);
      NativeResult NativeRes;
      Module1.SendInterProcessMessage(m_NativeObject, &NativeRes, &NativeMsg, TimeOut);
      Result Res = &NativeRes;
      Module1.DestroyResultHelper(&NativeRes);
      Module1.MessageDestroy(&NativeMsg);
      return Res;
    }

    unsafe private static void dtor(CGkInterProcess* NativeObject)
    {
      Module1.DestroyInterProcess(NativeObject);
    }

    unsafe private static void delete(CGkInterProcess* NativeObject)
    {
      Module1.delete(NativeObject);
    }

    private static class interop
    {
      internal static unsafe class Funcs
      {
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsMaster(CGkInterProcess* NativeObject)
        {
          return Module1.InterProcessCheckA(NativeObject);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsConnected(CGkInterProcess* NativeObject)
        {
          return Module1.InterProcessCheckB(NativeObject);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsReady(CGkInterProcess* NativeObject)
        {
          return Module1.InterProcessCheckC(NativeObject);
        }
      }
    }

    sealed private partial class SendMessageImpl
    {
      private Result InvokeImpl(out CSendingIdCli Id)
      {
        return m_Parent.SendMessage(m_Message, out Id);
      }
    }

    sealed private partial class SendMessageAndWaitImpl
    {
      private Result InvokeImpl()
      {
        return m_TimeOut.HasValue
          ? m_Parent.SendMessageAndWait(m_Message, m_TimeOut.Value)
          : m_Parent.SendMessageAndWait(m_Message);
      }
    }
  }
}
