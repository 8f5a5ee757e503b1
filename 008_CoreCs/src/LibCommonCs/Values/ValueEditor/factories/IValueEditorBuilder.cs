namespace LibCommonCs.Values.ValueEditor.factories;

using System;

using CoreCs.Values.common.ValueEditor;

using CoreCli;

using CoreCs.Values.common.Value;

public enum EditorAsyncMode {
  Ordered,
  MultiThreaded
}

public interface IValueEditorBuilderCore<out TItem, out T>
where T: IValueEditorBuilderCore<TItem, T>  {
  T OnFinished(Action<Result>OnFinishedAction, bool RunAlwaysFromDispatcher=false);
  T CanExecute( Func<TItem, Result> CanExecuteFunc   );
  T Async( EditorAsyncMode Mode=EditorAsyncMode.Ordered );
  T Skippable();
  T WithFallBackSupport();
}
