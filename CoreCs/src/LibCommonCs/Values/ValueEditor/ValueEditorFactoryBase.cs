/*
 * Holds the services that every value editor factory passes to its builders, and rejects null for
 * each of them at construction.
 */
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.ValueEditor;
using System.Diagnostics.CodeAnalysis;

namespace LibCommonCs.Values.ValueEditor
{
	[ExcludeFromCodeCoverage]
	public abstract class ValueEditorFactoryBase
		: IValueEditorFactoryBase
	{
		/// <summary>
		/// Two async executor factories are kept apart, one ordered and one multi-threaded, so
		/// builders receive both and can use either kind.
		/// </summary>
		protected readonly IAsyncExecutorFactory m_OrderedAsyncExecutorFactory;
		protected readonly IAsyncExecutorFactory m_MultiThreadedAsyncExecutorFactory;
		protected readonly IBlockingExecutorFactory m_BlockingExecutorFactory;
		protected readonly IDispatcherService m_DispatcherService;
		protected readonly ILog m_Log;

		protected internal ValueEditorFactoryBase(
			IAsyncExecutorFactory OrderedAsyncExecutorFactory,
			IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
			IBlockingExecutorFactory BlockingExecutorFactory,
			IDispatcherService DispatcherService,
			ILog Log)
		{
			// Each dependency is checked before any field is assigned, so a null argument throws
			// before the factory holds any state.
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
			Catel.Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
			Catel.Argument.IsNotNull("Log", Log);

			m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
			m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
			m_BlockingExecutorFactory = BlockingExecutorFactory;
			m_DispatcherService = DispatcherService;
			m_Log = Log;
		}
	}
}
