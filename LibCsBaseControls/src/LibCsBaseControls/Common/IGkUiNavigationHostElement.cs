/*
 * UI element contract carrying a settable, untyped navigation tag object.
 */
using Catel.MVVM;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkUiNavigationHostElement : IGkUiElement
	{
		object NavigationTag { get; set; }
	}
}
