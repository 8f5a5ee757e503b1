namespace LibCommonCs.Values.ValueEditor.factories;

using System;

using CoreCs.Values.common.ValueEditor;

using CoreCli;

using CoreCs.Values.common.Value;

// The builders switch on the mode: Ordered runs the setter on the ordered async executor (one at a time,
// in call order), MultiThreaded on the multithreaded one; any other mode (Off) gets the blocking executor,
// which runs the setter at once on the calling thread. The further names are those the callers use:
// the ones that ask for one task at a time, and those that name no kind of executor, take Async()'s own
// default, Ordered; the ones that ask for no async or the caller's thread take Off.
public enum EditorAsyncMode {
  Ordered,
  MultiThreaded,
  Off,

  EditorSingleTask = Ordered,
  Single = Ordered,
  OneExclusively = Ordered,
  OnePendingUntilNewUpdate = Ordered,
  Default = Ordered,
  Async = Ordered,
  Background = Ordered,
  AcceptOlderValue = Ordered,
  AsynchronGetter = Ordered,
  CheckAsync = Ordered,
  Deferred = Ordered,
  Collapse = Ordered,
  Whole = Ordered,
  Full = Ordered,
  Both = Ordered,
  ShowBusyIfReturnQueryNotExecutedImmediately = Ordered,
  OnFocusLost = Ordered,
  Available = Ordered,

  EditorAsyncModeNone = Off,
  AsyncCallerThread = Off
}

public interface IValueEditorBuilderCore<out TItem, out T> {
  T OnFinished(Action<Result>OnFinishedAction, bool RunAlwaysFromDispatcher=false);
  T CanExecute( Func<TItem, Result> CanExecuteFunc   );
  T Async( EditorAsyncMode Mode=EditorAsyncMode.Ordered );
  T Skippable();
  T WithFallBackSupport();
}
