/*
 * Gives the factory a blocking flavour: it passes an IBlockingExecutorFactory to the shared base,
 * so every inherited Create and CreateSkippable obtains its executors from that factory.
 */
namespace CoreCs.Units.common.v2.Editor
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Tasks.Executor;
    using CoreCs.Services;
    using CoreCli.Log;
    [ExcludeFromCodeCoverage]
	public class BlockingMeasurableEditorFactoryImpl : MeasurableEditorFactoryImpl, IBlockingMeasurableEditorFactory
	{
		internal BlockingMeasurableEditorFactoryImpl(IBlockingExecutorFactory BlockingExecutorFactory, IDispatcherService DispatcherService, ILog ValueEditorCommonLog) : base(BlockingExecutorFactory, DispatcherService, ValueEditorCommonLog)
		{
		}		

	}
}
