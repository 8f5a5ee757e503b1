/*
 * Managed front for a native interprocess object: it reports connection state, sends messages and
 * turns native callbacks into .NET events. The Native* methods never raise events directly. Each
 * wraps its data in a small Impl object and adds that object's Invoke to m_ReceivingQueue, and
 * ReceivingThreadWorker runs the queued actions one after another on m_ReceivingThread.
 * Asynchronous sends go through delegate BeginInvoke and report to the caller's handler from the
 * completion callback. Disposal sets m_Disposed, raises Disposed, deletes the native object, then
 * closes the queue and waits for the receiving thread unless it is that thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;  // MarshalAs
using System.Diagnostics.Contracts;
using System.Threading;
using System.Runtime.ExceptionServices; // HandleProcessCurruptedStateExceptions
using CoreCli.GkInterProcess;
using CoreCli.GkInterProcess.impl;
using CoreCli.Log;
using Selsavio.InterProcess;
using Selsavio;

using NativeResult = Selsavio.TResultStuff.CResultHelper;
using NativeId = Selsavio.InterProcess.CGkInterProcessDefs.CSendingId;
using NativeMessage = Selsavio.InterProcess.CGkInterProcessDefs.CMessage;

using CoreCli.GkInterProcess.Packers;
using CoreCli.GkInterProcess.Packers.AppHandler.impl;



namespace CoreCli.GkInterProcess.impl
{
	public sealed partial class CGkInterProcessCli : IGkInterProcess
	{

  /// <summary>
  /// Like IsConnected and IsReady below, this returns false after disposal without calling native
  /// code, because by then the native object has been deleted.
  /// </summary>
  unsafe public bool IsMaster
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
              if (m_Disposed) {
                return false;
              }
              return interop.Funcs.IsMaster(m_NativeObject);
    }
  }

	unsafe public bool IsConnected
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
              if (m_Disposed) {
                return false;
              }
              return interop.Funcs.IsConnected(m_NativeObject);
		}

	}

  unsafe public bool IsReady
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
              if (m_Disposed) {
                return false;
              }
              return interop.Funcs.IsReady(m_NativeObject);
    }

  }

  /// <summary>
  /// Reads only the managed flag. DisposeDisp sets that flag before doing anything else, so it is
  /// already true while Disposed handlers run.
  /// </summary>
  public bool IsDisposed
  {
    [return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return (m_Disposed);
		}
	}

  /// <summary>
  /// Once disposed, throws ObjectDisposedException named after the runtime type. Otherwise calls
  /// the two-argument overload and discards the sending id it returns through the out parameter.
  /// </summary>
  public Result SendMessage(IGkMessage Message)
  {
    CSendingIdCli unused;

    if (m_Disposed)
      throw new System.ObjectDisposedException(GetType().Name);

    return (SendMessage(Message, out unused));
  }

  /// <summary>
  /// Returns at once. The send runs asynchronously through delegate BeginInvoke, and Handler, if
  /// not null, is called from the completion callback with the result and the sending id.
  /// </summary>
  public void SendMessageAsync(IGkMessage Message, IGkInterProcess.SendMessageCompletedHandler Handler)
  {
    if (m_Disposed)
      throw new System.ObjectDisposedException(GetType().Name);

       SendMessageImpl Impl = new SendMessageImpl(this, Message,  Handler);
       Impl.Invoke();      
  }

  /// <summary>
  /// Passes TimeOut on to SendMessageAndWaitImpl, whereas the overload below stores no timeout. The
  /// handler receives only the result.
  /// </summary>
  public void SendMessageAndWaitAsync(IGkMessage Message, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler, uint TimeOut)
  {
            if (m_Disposed)
              throw new System.ObjectDisposedException(GetType().Name);

            SendMessageAndWaitImpl Impl = new SendMessageAndWaitImpl(this, Message, Handler, TimeOut);
            Impl.Invoke();      
  }

  public void SendMessageAndWaitAsync(IGkMessage Message, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler)
  {
            if (m_Disposed)
              throw new System.ObjectDisposedException(GetType().Name);

            SendMessageAndWaitImpl Impl = new SendMessageAndWaitImpl(this, Message, Handler);
            Impl.Invoke();      
  }

  private void OnDisposed()
  {
    raise_Disposed(this, EventArgs.Empty);
  }

  /// <summary>
  /// OnShutDown, OnStateChanged, OnMessageSendComplete and OnMessageRecieved are called from the
  /// queued Impl objects. These four events therefore fire on the receiving thread, one at a time,
  /// in the order their callbacks were queued.
  /// </summary>
  private void OnShutDown()
  {
    raise_ShutDown(this, EventArgs.Empty);
  }

  private void OnStateChanged([MarshalAs(UnmanagedType.U1)] bool IsConnected)
  {
    raise_StateChanged(this, new StateChangedEventArgs(IsConnected));
  }

  private void OnMessageSendComplete(CSendingIdCli Id, Result Res)
  {
    raise_MessageSendComplete(this, new MessageSendCompleteEventArgs(Id, Res));
  }

  private void OnMessageRecieved(IGkMessage Message)
  {
    raise_MessageRecieved(this, new MessageRecievedEventArgs(Message));
  }


  /// <summary>
  /// All four Native* methods follow one pattern. They log, then drop the notice with a warning
  /// once the queue has stopped accepting items during disposal; otherwise they queue an Impl
  /// action and log an error if TryAdd refuses it. A disconnect reaches subscribers as the ShutDown
  /// event, not as StateChanged.
  /// </summary>
  private void NativeDisconnected()
  {
    m_Log.Trace("NativeDisconnected()");

    if (m_ReceivingQueue.IsAddingCompleted)
    {
      m_Log.Warning("Cant receive new messages - Dispose in progress. Lost NativeDisconnected");
      return;
    }

    NativeDisconnectedImpl Impl = new NativeDisconnectedImpl(this);
    if (!m_ReceivingQueue.TryAdd(Impl.Invoke))
    {
      m_Log.Error("Error adding message to handlers queue");
    }
  }

  private void NativeStateChanged([MarshalAs(UnmanagedType.U1)] bool IsConnected)
  {
    m_Log.Trace("NativeStateChanged() - IsConnected = {0}", IsConnected);

    if (m_ReceivingQueue.IsAddingCompleted)
    {
      m_Log.Warning("Cant receive new messages - Dispose in progress. Lost NativeStateChanged");
      return;
    }

    NativeStateChangedImpl Impl = new NativeStateChangedImpl(this, IsConnected);
    if (!m_ReceivingQueue.TryAdd(Impl.Invoke))
    {
      m_Log.Error("Error adding message to handlers queue");
    }
  }

  /// <summary>
  /// The native result and id are converted here, before queueing, so the queued action keeps only
  /// managed copies and never reads the native pointers later.
  /// </summary>
  unsafe private void NativeMessageSendComplete(NativeId* Id, NativeResult* NativeRes)
  {
    Result Res = (Result)NativeRes;

    m_Log.Trace("NativeMessageSendComplete() - Result = {0}", Res);

    if (m_ReceivingQueue.IsAddingCompleted)
    {
      m_Log.Warning("Cant receive new messages - Dispose in progress. Lost NativeMessageSendComplete");
      return;
    }

    NativeMessageSendCompleteImpl Impl = new NativeMessageSendCompleteImpl(this, new CSendingIdCli(*Id), Res);
    if (!m_ReceivingQueue.TryAdd(Impl.Invoke))
    {
      m_Log.Error("Error adding message to handlers queue");
    }
  }

  unsafe private void NativeMessageIncome(NativeMessage* Message)
  {
    // Logs the first 32-bit value of the native message as its type.
    m_Log.Trace("NativeMessageIncome() - MessageType = {0}", *(Int32*)Message);

    if (m_ReceivingQueue.IsAddingCompleted)
    {
      m_Log.Warning("Cant receive new messages - Dispose in progress. Lost NativeMessageIncome. Message kind = {0}", *(Int32*)Message);
      return;
    }

    // Unpacking runs on the calling thread, so the queued action holds the managed message rather
    // than the native pointer.
    IGkMessage Msg = Unpack(Message);
    NativeMessageIncomeImpl Impl = new NativeMessageIncomeImpl(this, Msg);
    if (!m_ReceivingQueue.TryAdd(Impl.Invoke))
    {
      m_Log.Error("Error adding message to handlers queue");
    }
  }

  unsafe private IGkMessage Unpack(NativeMessage* Message)
  {
    m_Log.Trace("Unpack() - Kind = {0}", *(Int32*)Message);
    return (m_Packer.Unpack(Message));
  }

  /// <summary>
  /// GetConsumingEnumerable blocks while the queue is empty. It ends only after CompleteAdding has
  /// been called and every queued action has run, which is what lets the Join in DisposeDisp
  /// return. Actions run in the order they were added.
  /// </summary>
  private void ReceivingThreadWorker()
  {
    foreach (Action Handler in m_ReceivingQueue.GetConsumingEnumerable())
    { 
      Handler();
    }
  }

  #region IDisposable

  /// <summary>
  /// Both branches end in DisposeDisp, so Dispose(true) and Dispose(false) do the same work.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool Disp)
  {
    if (Disp)
    {
      DisposeDisp();
    }
    else
    {
      DisposeFinal();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  #region Disposed

  public event EventHandler<EventArgs> Disposed;

  #pragma warning disable 1591        // warning CS1591: Missing XML comment for publicly visible type or member 'CGkInterProcessCli.Disposed'
  /// <summary>
  /// Each raise_ method copies the event delegate to a local first. A handler removed on another
  /// thread between the null check and the call therefore cannot lead to a null call. With no
  /// subscribers, nothing happens.
  /// </summary>
  protected void raise_Disposed(Object value0, EventArgs value1)
  {
    EventHandler<EventArgs> eh = Disposed;
    if (eh != null)
      eh(value0, value1);
  }
  #pragma warning restore 1591

  #endregion

  #region ShutDown

  public event EventHandler<EventArgs> ShutDown;

  #pragma warning disable 1591        // warning CS1591: Missing XML comment for publicly visible type or member 'CGkInterProcessCli.ShutDown'
  protected void raise_ShutDown(Object value0, EventArgs value1)
  {
    EventHandler<EventArgs> eh = ShutDown;
    if (eh != null)
      eh(value0, value1);
  }
  #pragma warning restore 1591

  #endregion

  #region MessageRecieved

  public event EventHandler<MessageRecievedEventArgs> MessageRecieved;

  #pragma warning disable 1591        // warning CS1591: Missing XML comment for publicly visible type or member 'CGkInterProcessCli.MessageRecieved'
  protected void raise_MessageRecieved(Object value0, MessageRecievedEventArgs value1)
  {
    EventHandler<MessageRecievedEventArgs> eh = MessageRecieved;
    if (eh != null)
      eh(value0, value1);
  }
  #pragma warning restore 1591

  #endregion

  #region StateChanged

  public event EventHandler<StateChangedEventArgs> StateChanged;

  #pragma warning disable 1591        // warning CS1591: Missing XML comment for publicly visible type or member 'CGkInterProcessCli.StateChanged'
  protected void raise_StateChanged(Object value0, StateChangedEventArgs value1)
  {
    EventHandler<StateChangedEventArgs> eh = StateChanged;
    if (eh != null)
      eh(value0, value1);
  }
  #pragma warning restore 1591

  #endregion

  #region MessageSendComplete

  public event EventHandler<MessageSendCompleteEventArgs> MessageSendComplete;

  #pragma warning disable 1591        // warning CS1591: Missing XML comment for publicly visible type or member 'CGkInterProcessCli.MessageSendComplete'
  protected void raise_MessageSendComplete(Object value0, MessageSendCompleteEventArgs value1)
  {
    EventHandler<MessageSendCompleteEventArgs> eh = MessageSendComplete;
    if (eh != null)
      eh(value0, value1);
  }
  #pragma warning restore 1591

  #endregion

  private void DisposeFinal()
  {
           DisposeDisp();
  }

  /// <summary>
  /// Runs once, because the m_Disposed check makes later calls do nothing. The order is: flag,
  /// Disposed event, state handler pointer, native object, then the queue.
  /// </summary>
  unsafe private void DisposeDisp()
  {
    if (!m_Disposed)
    {
      m_Log.Trace("Disposing()");
      m_Disposed = true;

      // Raised directly on the disposing thread rather than through the queue, and before the
      // native object is deleted.
      raise_Disposed(this, EventArgs.Empty);

      if (m_StateUpdateHandler != null)
      {
        m_StateUpdateHandler = null;
      }

      // The m_Disposed check above keeps this from destroying the native object a second time.
      CGkInterProcess* NativeObject = m_NativeObject;
      if (NativeObject != null)
      {
        dtor(NativeObject);
        delete(NativeObject);
      }

      // Останавливаем разгребатель
      m_ReceivingQueue.CompleteAdding();
      // After CompleteAdding, new Native* callbacks are dropped and the worker stops once the
      // queue drains. When disposal runs on the receiving thread itself, for example from an event
      // handler, joining would wait on itself forever. In that case the thread is left to finish
      // on its own and the queue is not disposed.
      if (Thread.CurrentThread != m_ReceivingThread)
      {
        m_ReceivingThread.Join();
        m_ReceivingQueue.Dispose();
      }
    }
  }
  #endregion

  #region fields
  /// <summary>
  /// Set only by DisposeDisp and never cleared. The state properties and send methods check it
  /// before touching the native object.
  /// </summary>
  private Boolean m_Disposed;
  unsafe private CGkInterProcess* m_NativeObject = null;
  private CoreCli.Log.IGkLog m_Log = null;
  private IGkInterProcessPacker m_Packer;
  private Boolean m_IsMaster;
  unsafe private IGkInterProcessEventHandler* m_StateUpdateHandler;
  private MessageIncomeDelegate m_MessageIncomeDelegate;
  private StateChangedDelegate m_StateChangedDelegate;
  private DisconnectedDelegate m_DisconnectedDelegate;
  private MessageSendCompleteDelegate m_MessageSendCompleteDelegate;
  private Thread m_ReceivingThread;
  /// <summary>
  /// FIFO queue of actions between the Native* methods, which add to it, and ReceivingThreadWorker,
  /// which runs them. After CompleteAdding it accepts nothing more.
  /// </summary>
  private BlockingCollection<Action> m_ReceivingQueue;
  #endregion

	#region Nested classes
  /// <summary>
  /// These four Impl classes capture their arguments at callback time, so the matching On* method
  /// can run later from the queue.
  /// </summary>
  sealed private class NativeDisconnectedImpl
  {
    public NativeDisconnectedImpl(CGkInterProcessCli Parent)
    {
      m_Parent = Parent;
    }

    public void Invoke()
    {
      m_Parent.OnShutDown();
    }
    private CGkInterProcessCli m_Parent;
  }

  sealed private class NativeStateChangedImpl
  {
    public NativeStateChangedImpl(CGkInterProcessCli Parent, [MarshalAs(UnmanagedType.U1)] bool IsConnected)
    {
      m_Parent = Parent;
      m_IsConnected = IsConnected;
    }

    public void Invoke()
    {
      m_Parent.OnStateChanged(m_IsConnected);
    }

    private CGkInterProcessCli m_Parent;
    private Boolean m_IsConnected;
  }

  sealed private class NativeMessageSendCompleteImpl
  {
    public NativeMessageSendCompleteImpl(CGkInterProcessCli Parent, CSendingIdCli Id, Result Res)
    {
      m_Parent = Parent;
      m_Id = Id;
      m_Res = Res;
    }

    public void Invoke()
    {
      m_Parent.OnMessageSendComplete(m_Id, m_Res);
    }

    private CGkInterProcessCli m_Parent;
    private CSendingIdCli m_Id;
    private Result m_Res;
  }

  sealed private class NativeMessageIncomeImpl
  {
    public NativeMessageIncomeImpl(CGkInterProcessCli Parent, IGkMessage Message)
    {
      m_Parent = Parent;
      m_Message = Message;
    }

    public void Invoke()
    {
      m_Parent.OnMessageRecieved(m_Message);
    }
    private CGkInterProcessCli m_Parent;
    private IGkMessage m_Message;
  }


  sealed private partial class SendMessageImpl
  {
    private CGkInterProcessCli m_Parent;
    private IGkMessage m_Message;
    private IGkInterProcess.SendMessageCompletedHandler m_OnOperationCompleted;
    private CSendingIdCli m_Id;

    /// <summary>
    /// The id comes back through an out parameter. BeginInvoke therefore takes m_Id as an out
    /// argument, and the value passed to the handler is the one EndInvoke writes.
    /// </summary>
    private delegate Result SendMessageDelegate(out CSendingIdCli Id);

    public SendMessageImpl(CGkInterProcessCli Parent, IGkMessage Message, IGkInterProcess.SendMessageCompletedHandler Handler)
    {
      m_Parent = Parent;
      m_Message = Message;
      m_OnOperationCompleted = Handler;
    }

    public IAsyncResult Invoke()
    {
      // 1. Делегат через который запускаем асинхронную операцию.
      SendMessageDelegate Func = new SendMessageDelegate(InvokeImpl);
      // The delegate itself is passed as the async state, so OnCompletedHandler can get it back to
      // call EndInvoke.
      return (Func.BeginInvoke(out m_Id, OnCompletedHandler, Func));
    }

    void OnCompletedHandler(IAsyncResult Ar)
    {
      // 1. Завершаем операцию.
      Result Res = ((SendMessageDelegate)Ar.AsyncState).EndInvoke(out m_Id, Ar);

      // 2. Уведомляем о результате.
      var OnCompleted = m_OnOperationCompleted; // CoreCli.GkInterProcess.IGkInterProcess.SendMessageCompletedHandler
      // A null handler means the result and id are simply dropped.
      if (OnCompleted != null)
        OnCompleted(Res, m_Id);
    }

  }




  sealed private partial class SendMessageAndWaitImpl
  {
    private CGkInterProcessCli m_Parent;
    private IGkMessage m_Message;
    private IGkInterProcess.SendMessageAndWaitCompletedHandler m_OnOperationCompleted;
    /// <summary>
    /// Null marks the overload called without a timeout, keeping it distinct from every uint value,
    /// including 0.
    /// </summary>
    private uint? m_TimeOut;

    public SendMessageAndWaitImpl(CGkInterProcessCli Parent, IGkMessage Message, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler, uint TimeOut)
    {
      m_Parent = Parent;
      m_Message = Message;
      m_OnOperationCompleted = Handler;
      m_TimeOut = TimeOut;
    }

    public SendMessageAndWaitImpl(CGkInterProcessCli Parent, IGkMessage Message, IGkInterProcess.SendMessageAndWaitCompletedHandler Handler)
    {
      m_Parent = Parent;
      m_Message = Message;
      m_OnOperationCompleted = Handler;
      m_TimeOut = null;
    }


    public IAsyncResult Invoke()
    {
      // 1. Делегат через который запускаем асинхронную операцию.
      Func<Result> Func = new Func<Result>(InvokeImpl);
      // As in SendMessageImpl, the Func is the async state, and the handler receives only the
      // result.
      return (Func.BeginInvoke(OnCompletedHandler, Func));
    }

    void OnCompletedHandler(IAsyncResult Ar)
    {
      // 1. Завершаем операцию.
      Result Res = ((Func<Result>)Ar.AsyncState).EndInvoke(Ar);

      // 2. Уведомляем о результате.
      var OnCompleted = m_OnOperationCompleted; // CoreCli.GkInterProcess.IGkInterProcess.SendMessageAndWaitCompletedHandler
      if (OnCompleted != null)
        OnCompleted(Res);
    }

  }
	#endregion

	} // class CGkInterProcessCli

}
