/*
 * Exposes the currently active screen as an observable value and lets callers add or remove
 * screens to be ignored.
 */
using LibCsBaseControls.Common;
using CoreCs.Collections;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Helpers.FocusHelper
{
	public interface IActiveScreenService
	{
		IValue<IGkScreenControl> ActiveScreen { get; }

		void AddIgnoredScreen(IGkScreenControl GkScreenControl);
		void RemoveIgnoredScreen(IGkScreenControl GkScreenControl);
	}
}
