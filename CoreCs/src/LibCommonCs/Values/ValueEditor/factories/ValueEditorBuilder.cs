/*
 * Generic builder for value editors whose setter takes the same type as the value, with no
 * conversion step. Both constructors pass every argument straight to ValueEditorBuilderBase<T,
 * TItem>, which checks for nulls, stores the options and builds the editor. Setting T to
 * IValueEditorBuilder<TParam> makes each fluent option method return that interface.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

namespace LibCommonCs.Values.ValueEditor.factories
{
	public class ValueEditorBuilder<TParam>
		:ValueEditorBuilderBase<IValueEditorBuilder<TParam>, TParam>,
		IValueEditorBuilder<TParam>
	{
		#region Constructors
		protected internal ValueEditorBuilder(
			IValidatableValue<TParam> Value,
			string Tag,
			System.Func<TParam, Result> ValueSetter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				ValueSetter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{ }

		/// <summary>
		/// This overload is picked over the one above only when the argument's compile-time type is
		/// IValue&lt;TParam&gt;, and the base then builds a plain ValueEditor rather than a
		/// validatable one.
		/// </summary>
		protected internal ValueEditorBuilder(
			IValue<TParam> Value,
			string Tag,
			System.Func<TParam, Result> ValueSetter,
			IDispatcherService DispatcherService,
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			ILog Log)
			: base(Value,
				Tag,
				ValueSetter,
				DispatcherService,
				OrderedAsyncExecutorFactory,
				MultiThreadedAsyncExecutorFactory,
				BlockingExecutorFactory,
				Log)
		{ }
		#endregion
	}
}
