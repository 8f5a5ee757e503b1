/*
 * Screen-level navigation host contract exposing modality, data context and parent screen, plus
 * operations to restore, reset or read the last focused element.
 */
using System.Windows;
using System.Windows.Controls;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkScreenControl : IGkUiNavigationHostElement
	{
		bool IsModal { get; }

		object DataContext { get; }

		IGkScreenControl ParentScreenControl { get; }

		bool RestoreFocus(bool UpdateRequested);

		void ResetLastFocusedElement();

		FrameworkElement LastFocusedElement();
	}
}
