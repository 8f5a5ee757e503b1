/*
 * Gives the factory an async flavour: it passes an IAsyncExecutorFactory to the shared base, so
 * every inherited Create and CreateSkippable gets its executors from that factory.
 */
namespace CoreCs.Units.common.v2.Editor
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Tasks.Executor;
    using CoreCs.Services;
    using CoreCli.Log;
    [ExcludeFromCodeCoverage]
	public class AsyncMeasurableEditorFactoryImpl : MeasurableEditorFactoryImpl, IAsyncMeasurableEditorFactory
	{
		internal AsyncMeasurableEditorFactoryImpl(IAsyncExecutorFactory AsyncExecutorFactory, IDispatcherService DispatcherService, ILog ValueEditorCommonLog) : base(AsyncExecutorFactory, DispatcherService, ValueEditorCommonLog)
		{
		
		}		
	}
}
