using System.Windows;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;

namespace LibCsServices.KeyboardNavigation.HintsManager.impl
{
	internal partial class AdorneredTooltipsManager
	{
		/// <summary>
		/// Whether the element lies on a modal screen: the element itself or its nearest screen
		/// control decides; null when no screen control is found.
		/// </summary>
		private static bool? GetIsModal(IGkUiNavigationHostElement NavigationHostElement)
		{
			var screen = NavigationHostElement as IGkScreenControl
			             ?? UiHelper.FindVisualParent<IGkScreenControl>(NavigationHostElement as DependencyObject, (string)null);
			if (screen == null)
			{
				return null;
			}
			return screen.IsModal;
		}
	}
}
