/*
 * Fluent builder that collects options for a value editor and then assembles it. The constructors
 * check for nulls and store the value, tag, setter, dispatcher, executor factories and log, and
 * each option method sets a field and returns This. BuildItem wraps the setter in an executor from
 * one of three factories, can attach a finish callback, and puts the executor in a plain or
 * validatable editor. Which constructor ran decides which editor is built. PrepareExecutor is a
 * hook that lets subclasses adjust the executor before the editor is created.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using System;

namespace LibCommonCs.Values.ValueEditor.factories
{
	public abstract class ValueEditorBuilderBase<T, TItem> : BuilderBase<T, IValueEditor<TItem>>, IValueEditorBuilderBase<T, TItem>,
		IBuilder<T, IValueEditor<TItem>>
		where T : class, IValueEditorBuilderBase<T, TItem>
	{
		/// <summary>
		/// The option fields below are mutable and start as null or false; each keeps that default
		/// unless its fluent method is called before BuildItem runs.
		/// </summary>
		protected Func<TItem, Result> m_CanExecuteFunc;
		protected Action<Result> m_OnFinishedAction;
		protected bool m_RunFinishedOnDispatcher;
		protected bool m_WithFallBackSupport;
		protected bool m_Skippable;
		protected readonly IValue<TItem> m_Value;
		/// <summary>
		/// Null means Async was never called, which BuildItem treats as blocking execution.
		/// </summary>
		protected EditorAsyncMode? m_EditorAsyncMode = null;
		protected readonly string m_Tag;
		protected readonly Func<TItem, Result> m_ValueSetter;
		protected readonly IDispatcherService m_DispatcherService;
		protected readonly IAsyncExecutorFactory m_OrderedAsyncExecutorFactory;
		protected readonly IAsyncExecutorFactory m_MultiThreadedAsyncExecutorFactory;
		protected readonly IBlockingExecutorFactory m_BlockingExecutorFactory;
		protected readonly ILog m_Log;
		/// <summary>
		/// True only when the IValidatableValue constructor ran; it decides whether BuildItem
		/// returns a validatable editor.
		/// </summary>
		protected readonly bool m_IsValidatable;

		protected IValue<TItem> Value
		{
			get
			{
				return m_Value;
			}
		}

		protected IValidatableValue<TItem> ValidatableValue
		{
			get
			{
				// Null when the IValue constructor got an object that does not implement
				// IValidatableValue; BuildItem reads it only when m_IsValidatable is true, and
				// then it is the same object as m_Value.
				return m_Value as IValidatableValue<TItem>;
			}
		}

		#region Constructors
		protected internal ValueEditorBuilderBase(
			IValidatableValue<TItem> Value,
			string Tag,
			Func<TItem, Result> ValueSetter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
		{
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
			Catel.Argument.IsNotNull("ValueSetter", ValueSetter);
			Catel.Argument.IsNotNull("Value", Value);
			Catel.Argument.IsNotNull("Tag", Tag);
			Catel.Argument.IsNotNull("Log", Log);

			// Overloads are chosen by the argument's compile-time type, so an IValidatableValue
			// held in a variable typed IValue goes to the other constructor and gets a plain
			// editor.
			m_IsValidatable = true;

			m_Value = Value;
			m_Tag = Tag;
			m_ValueSetter = ValueSetter;

			m_DispatcherService = DispatcherService;
			m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
			m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
			m_BlockingExecutorFactory = BlockingExecutorFactory;
			m_Log = Log;

		}

		protected internal ValueEditorBuilderBase(
			IValue<TItem> Value,
			string Tag,
			Func<TItem, Result> ValueSetter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
		{
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
			Catel.Argument.IsNotNull("ValueSetter", ValueSetter);
			Catel.Argument.IsNotNull("Value", Value);
			Catel.Argument.IsNotNull("Tag", Tag);
			Catel.Argument.IsNotNull("Log", Log);

			m_Value = Value;
			m_Tag = Tag;
			m_ValueSetter = ValueSetter;

			m_DispatcherService = DispatcherService;
			m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
			m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
			m_BlockingExecutorFactory = BlockingExecutorFactory;
			m_Log = Log;
		}
		#endregion

		#region IValueEditorBuilder<T,out TItem> Members

		#region Post-Execution

		/// <summary>
		/// A second call replaces the earlier action and flag; BuildItem later subscribes the
		/// action to the executor's Executed event through a DispatcherServiceWrapper.
		/// </summary>
		public T OnFinished(Action<Result> OnFinishedAction, bool RunAlwaysFromDispatcher = false)
		{
			Catel.Argument.IsNotNull("OnFinishedAction", OnFinishedAction);

			m_OnFinishedAction = OnFinishedAction;
			m_RunFinishedOnDispatcher = RunAlwaysFromDispatcher;
			return This;
		}

		#endregion

		#region Execution Pre-Checks

		public T CanExecute(Func<TItem, Result> CanExecuteFunc)
		{
			Catel.Argument.IsNotNull("CanExecuteFunc", CanExecuteFunc);

			m_CanExecuteFunc = CanExecuteFunc;
			return This;
		}

		public T Skippable()
		{
			m_Skippable = true;
			return This;
		}

		public T WithFallBackSupport()
		{
			m_WithFallBackSupport = true;
			return This;
		}

		#endregion

		/// <summary>
		/// Calling this with no argument selects Ordered; never calling it leaves m_EditorAsyncMode
		/// null.
		/// </summary>
		public T Async(EditorAsyncMode Mode = EditorAsyncMode.Ordered)
		{
			m_EditorAsyncMode = Mode;
			return This;
		}

		#endregion

		protected override IValueEditor<TItem> BuildItem()
		{
			string ExecutorTag = m_Tag + ".Executor";
			IExecutor<TItem, Result> ValueSetter = null;

			// Ordered and MultiThreaded map to their async factories, while any other mode, or
			// null, uses the blocking factory. Each factory gets m_Skippable and the tag, so Tag
			// "Volume" gives "Volume.Executor".
			if (m_EditorAsyncMode != null)
			{
				switch (m_EditorAsyncMode)
				{
					case EditorAsyncMode.Ordered:
						ValueSetter = m_OrderedAsyncExecutorFactory.Create(this.m_ValueSetter, this.m_Skippable, ExecutorTag);
						break;
					case EditorAsyncMode.MultiThreaded:
						ValueSetter = m_MultiThreadedAsyncExecutorFactory.Create(this.m_ValueSetter, this.m_Skippable, ExecutorTag);
						break;
					default:
						ValueSetter = m_BlockingExecutorFactory.Create(this.m_ValueSetter, this.m_Skippable, ExecutorTag);
						break;
				}
			}
			else
			{
				ValueSetter = m_BlockingExecutorFactory.Create(this.m_ValueSetter, this.m_Skippable, ExecutorTag);
			}

			// Runs before the finish handler is attached and before the editor is created, so an
			// override sees the executor just as the factory made it.
			PrepareExecutor(ValueSetter);

			// Without an OnFinished call, no Executed handler is added here.
			if (m_OnFinishedAction != null)
				ValueSetter.Executed += new DispatcherServiceWrapper(
					m_DispatcherService,
					m_OnFinishedAction,
					m_RunFinishedOnDispatcher)
					.OnExecuted;

			if (m_IsValidatable)
			{
				return new ValidatableValueEditor<TItem>(
					ValidatableValue,
					ValueSetter,
					m_DispatcherService,
					m_Log,
					m_WithFallBackSupport,
					m_CanExecuteFunc);
			}
			else
			{
				return new ValueEditor<TItem>(
					Value,
					ValueSetter,
					m_DispatcherService,
					m_Log,
					m_WithFallBackSupport,
					m_CanExecuteFunc);
			}
		}

		/// <summary>
		/// Empty by default; an override sees the executor only through
		/// IExecutorInfo&lt;Result&gt;.
		/// </summary>
		protected virtual void PrepareExecutor(IExecutorInfo<Result> ExecutorInfo) { }
	}
}
