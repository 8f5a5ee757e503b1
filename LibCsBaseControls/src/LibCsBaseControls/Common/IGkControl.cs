/*
 * Extends the navigation host element contract with access to its parent screen control.
 */
using System.Windows.Controls;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkControl : IGkUiNavigationHostElement
	{
		IGkScreenControl ParentScreenControl { get; }
	}
}
