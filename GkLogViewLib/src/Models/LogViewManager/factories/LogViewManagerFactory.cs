/*
 * Builds log view managers. The constructor stores the merger, sourcer factory, templates-manager
 * factory, async executor factory and dispatcher once. Each Create call hands those same objects
 * to a new manager, together with the suppliers manager and log passed to that call.
 */
namespace GkLogViewLib.Models.LogViewManager.factories
{
	using CoreCli.Log;
	using CoreCs.Services;
	using CoreCs.Tasks.Executor;
	using GkLogViewTypesLib.Models.DataSource;
	using GkLogViewTypesLib.Models.LogViewManager;
	using GkLogViewTypesLib.Models.LogViewManager.factories;

	/// <summary>
	/// Log viewer manager factory
	/// </summary>
	public class LogViewManagerFactory : ILogViewManagerFactory
	{
		private readonly ILogDataMerger			m_LogDataMerger;
		private readonly ISourcerFactory		m_SourcerFactory;
		private readonly ISourcersTemplatesManagerFactory m_SourcersTemplatesManagerFactory;
		private readonly IDispatcherService		m_DispatcherService;
		private readonly IExecutorFactory		m_AsyncExecutorFactory;

		/// <summary>
		/// Constructor
		/// </summary>
		public LogViewManagerFactory(ILogDataMerger LogDataMerger,
			ISourcerFactory SourcerFactory,
			ISourcersTemplatesManagerFactory SourcersTemplatesManagerFactory,
			IAsyncExecutorFactory AsyncExecutorFactory, IDispatcherService DispatcherService)
		{
			m_LogDataMerger = LogDataMerger;
			m_SourcerFactory = SourcerFactory;
			m_SourcersTemplatesManagerFactory = SourcersTemplatesManagerFactory;
			m_AsyncExecutorFactory = AsyncExecutorFactory;
			m_DispatcherService = DispatcherService;
		}

		/// <summary>
		/// Creates log manager
		/// </summary>
		public ILogViewManager Create(ILogSuppliersManager LogSuppliersManager, ILog Log)
		{
			// Each call returns a new manager, but every manager from this factory shares the five
			// stored dependencies. The dispatcher is passed before the executor factory here,
			// which is the reverse of the constructor's parameter order.
			return new LogViewManager(LogSuppliersManager, m_LogDataMerger, m_SourcerFactory,
				m_SourcersTemplatesManagerFactory, m_DispatcherService, m_AsyncExecutorFactory, Log);
		}
	}
}
