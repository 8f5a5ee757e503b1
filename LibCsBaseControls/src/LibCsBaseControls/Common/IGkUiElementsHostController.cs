/*
 * UI element contract for hosts that can add and remove child elements.
 */
using CoreCs.Collections;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkUiElementsHostController : IGkUiElement
	{
		void AddChildren(IGkUiElement ChildrenElement);

		void RemoveChildren(IGkUiElement ChildrenElement);
	}
}
