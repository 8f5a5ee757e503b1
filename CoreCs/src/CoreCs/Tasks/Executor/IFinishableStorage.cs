/*
 * Sink that accepts finishable items through Add.
 */
namespace CoreCs.Tasks.Executor
{
	public interface IFinishableStorage
	{
		void Add(IFinishable Finishable);
	}
}
