using Catel.MVVM;
using CoreCs.Disposables.Trackable.TrackableDisposable;
using CoreCs.Values.common.Value;
using ObraLix.Interfaces.ScreenNavigation;

namespace LibCsBaseControls.Common
{
	public interface IGkUiNavigationHostElement : IGkUiElement
	{
		object NavigationTag { get; set; }
	}
}
