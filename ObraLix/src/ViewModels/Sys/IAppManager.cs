/*
 * Stops the application; CanCancel decides whether stopping can be cancelled.
 */
namespace ObraLix.ViewModels.Sys
{
	public interface IAppManager
	{
		void StopApp(bool CanCancel);
	}
}
