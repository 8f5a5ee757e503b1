namespace CoreCs.Tasks.Executor
{
	// Executors that run their function on a task scheduler (ordered or multithreaded).
	public interface IAsyncExecutorFactory : IExecutorFactory { }

	// Executors that run their function at once, on the calling thread.
	public interface IBlockingExecutorFactory : IExecutorFactory { }
}
