/*
 * Builds value editors whose setter takes a different type from the value: the value holds TItem,
 * a converter maps TItem to TParam, and the setter receives TParam. The base builder is given a
 * placeholder setter so that it passes its null check. The real setter and converter live in this
 * class and are used by its own BuildItem. That method mirrors the base version but creates a
 * TParam executor and the two-type editor classes.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using System;

namespace LibCommonCs.Values.ValueEditor.factories
{
	public abstract class ValueEditorBuilderBase<T, TItem, TParam> : ValueEditorBuilderBase<T, TItem>,
		IValueEditorBuilderBase<T, TItem, TParam>
		where T : class, IValueEditorBuilderBase<T, TItem, TParam>
	{
		/// <summary>
		/// Hides the base class's protected m_ValueSetter of type Func&lt;TItem, Result&gt;, so
		/// inside this class m_ValueSetter always means this TParam setter.
		/// </summary>
		private readonly Func<TParam, Result> m_ValueSetter;
		private readonly Func<TItem, TParam> m_Converter;

		#region Constructors

		protected internal ValueEditorBuilderBase(
			IValidatableValue<TItem> Value,
			string Tag,
			Func<TParam, Result> ValueSetter,
			Func<TItem, TParam> Converter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				EmptySetter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{
			Catel.Argument.IsNotNull("ValueSetter", ValueSetter);
			Catel.Argument.IsNotNull("Converter", Converter);

			this.m_ValueSetter = ValueSetter;
			this.m_Converter = Converter;
		}

		/// <summary>
		/// Only meets the base constructor's rule that the setter is not null; the base BuildItem
		/// that would wrap it is overridden here, so this class never turns it into an executor.
		/// </summary>
		private static Result EmptySetter(TItem Item)
		{
			return Results.FeatureIsNotAccessable;
		}

		protected internal ValueEditorBuilderBase(
			IValue<TItem> Value,
			string Tag,
			Func<TParam, Result> ValueSetter,
			Func<TItem, TParam> Converter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				EmptySetter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{
			Catel.Argument.IsNotNull("ValueSetter", ValueSetter);
			Catel.Argument.IsNotNull("Converter", Converter);

			this.m_ValueSetter = ValueSetter;
			this.m_Converter = Converter;
		}

		#endregion

		protected override IValueEditor<TItem> BuildItem()
		{
			string ExecutorTag = m_Tag + ".Executor";
			IExecutor<TParam, Result> ValueSetter = null;

			if (m_EditorAsyncMode != null)
			{
				// The choice matches the base class: Ordered and MultiThreaded pick their async
				// factories, and any other mode, or no Async call at all, gets the blocking
				// factory; m_Skippable and a tag such as "Volume.Executor" go to whichever factory
				// is used.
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

			PrepareExecutor(ValueSetter);

			if (m_OnFinishedAction != null)
				ValueSetter.Executed += new DispatcherServiceWrapper(
					m_DispatcherService,
					m_OnFinishedAction,
					m_RunFinishedOnDispatcher)
					.OnExecuted;

			if (m_IsValidatable)
			{
				// Unlike the base, the editor also receives m_Converter, because the executor
				// built above takes TParam while the value holds TItem.
				return new ValidatableValueEditor<TItem, TParam>(
					ValidatableValue,
					ValueSetter,
					m_Converter,
					m_DispatcherService,
					m_Log,
					m_WithFallBackSupport,
					m_CanExecuteFunc);
			}
			else
			{
				return new ValueEditor<TItem, TParam>(
					Value,
					ValueSetter,
					m_Converter,
					m_DispatcherService,
					m_Log,
					m_WithFallBackSupport,
					m_CanExecuteFunc);
			}
		}

	}
}
