/*
 * Hands out builders for value editors, giving each one the shared dispatcher, log and three
 * executor factories held by the base class, together with the caller's value, setter and tag. The
 * overloads differ in whether the value is validatable and whether a converter maps the value type
 * to the setter's parameter type.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;
using System;
using System.Diagnostics.CodeAnalysis;

namespace LibCommonCs.Values.ValueEditor
{
	[ExcludeFromCodeCoverage]
	public class ValueEditorFactory
		: ValueEditorFactoryBase,
		IValueEditorFactory
	{
		public ValueEditorFactory(
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			IDispatcherService DispatcherService,
			ILog Log)
			: base(OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				DispatcherService,
				Log)
		{
		}

		public IValueEditorBuilder<TItem> Create<TItem>(IValue<TItem> Value, Func<TItem, Result> ValueSetter, string Tag)
		{
			return new ValueEditorBuilder<TItem>(
				Value,
				Tag,
				ValueSetter,
				m_DispatcherService,
				m_OrderedAsyncExecutorFactory,
				m_MultiThreadedAsyncExecutorFactory,
				m_BlockingExecutorFactory,
				m_Log);
		}

		/// <summary>
		/// Takes the same arguments as the plain overload, but overload resolution picks the
		/// builder constructor that takes an IValidatableValue.
		/// </summary>
		public IValueEditorBuilder<TItem> Create<TItem>(IValidatableValue<TItem> Value, Func<TItem, Result> ValueSetter, string Tag)
		{
			return new ValueEditorBuilder<TItem>(
				Value,
				Tag,
				ValueSetter,
				m_DispatcherService,
				m_OrderedAsyncExecutorFactory,
				m_MultiThreadedAsyncExecutorFactory,
				m_BlockingExecutorFactory,
				m_Log);
		}

		public IValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValue<TItem> Value,
			Func<TParam, Result> ValueSetter,
			Func<TItem, TParam> Converter,
			string Tag)
		{
			// The builder's first type argument is the value type and its second is the setter
			// parameter, so the factory's TItem fills the builder's TParam slot; for example, a
			// string value with an int parameter becomes ValueEditorBuilder<string, int>.
			return new factories.ValueEditorBuilder<TItem, TParam>(
				Value,
				Tag,
				ValueSetter,
				Converter,
				m_DispatcherService,
				m_OrderedAsyncExecutorFactory,
				m_MultiThreadedAsyncExecutorFactory,
				m_BlockingExecutorFactory,
				m_Log);
		}



		public IValueEditorBuilder<TItem, TParam> Create<TItem, TParam>(IValidatableValue<TItem> Value,
			Func<TParam, Result> ValueSetter,
			Func<TItem, TParam> Converter,
			string Tag)
		{
			return new factories.ValueEditorBuilder<TItem, TParam>(
				Value,
				Tag,
				ValueSetter,
				Converter,
				m_DispatcherService,
				m_OrderedAsyncExecutorFactory,
				m_MultiThreadedAsyncExecutorFactory,
				m_BlockingExecutorFactory,
				m_Log);
		}
	}
}
