/*
 * Declares a disposable interprocess channel that is covariant in its message type T, constrained
 * to IGkMessage. It exposes three events for completed sends, received messages and shutdown, and
 * four observable nullable-bool states: connected, master, ready and disposed. Five send methods
 * take an IInterProcessMessageBody. They cover a plain send, with or without an out sending id,
 * and a send-and-wait with an optional uint timeout. They also include two asynchronous variants
 * that report through IGkInterProcess handler delegates instead of returning a Result.
 */
using System;
using CoreCs.Values.common.Value;
using  LibCommonCs.GkInterProcess.impl;
using CoreCli.GkInterProcess;
using CoreCli;
using LibCommonCs.GkInterProcess.factories;

namespace LibCommonCs.GkInterProcess;

public interface IInterProcess<out T>: IDisposable where T: IGkMessage {
  event EventHandler<MessageSendCompleteEventArgs>   MessageSendComplete ;
  event EventHandler<MessageRecievedEventArgs>       MessageRecieved     ;
  event EventHandler<EventArgs>                      ShutDown            ;

  IValue<bool?>                                      IsConnected { get; }
  IValue<bool?>                                      IsMaster    { get; }
  IValue<bool?>                                      IsReady     { get; }
  IValue<bool?>                                      IsDisposed  { get; }

  Result                                             SendMessage(IInterProcessMessageBody Body, out CSendingIdCli Id);
  Result                                             SendMessage(IInterProcessMessageBody Body);
  Result                                             SendMessageAndWait(IInterProcessMessageBody Body, uint? TimeOut=null);
  void                                               SendMessageAsync(IInterProcessMessageBody Body, IGkInterProcess.SendMessageCompletedHandler Handler);
  void                                               SendMessageAndWaitAsync( IInterProcessMessageBody Body, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler, uint? TimeOut=null);
}
