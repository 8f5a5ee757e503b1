/*
 * Builder for editors whose setter takes a different type than the edited value; it passes
 * everything, including the converter, straight to ValueEditorBuilderBase.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using System;

namespace LibCommonCs.Values.ValueEditor.factories
{
	/// <summary>
	/// TParam is the edited value's type and TItem is the setter parameter type, the reverse of the
	/// factory's names; the builder also passes its own interface as the base class's first type
	/// argument.
	/// </summary>
	public class ValueEditorBuilder<TParam, TItem>
		: ValueEditorBuilderBase<IValueEditorBuilder<TParam, TItem>, TParam, TItem>,
		IValueEditorBuilder<TParam, TItem>
	{
		public ValueEditorBuilder(
			IValidatableValue<TParam> Value,
			string Tag, Func<TItem,
			Result> ValueSetter,
			Func<TParam, TItem> Converter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				ValueSetter,
				Converter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{ }

		/// <summary>
		/// The plain IValue overload; the constructor above takes a validatable value, and both
		/// forward identical arguments.
		/// </summary>
		public ValueEditorBuilder(
			IValue<TParam> Value,
			string Tag, Func<TItem,
			Result> ValueSetter,
			Func<TParam, TItem> Converter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				ValueSetter,
				Converter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{ }

	}
}
