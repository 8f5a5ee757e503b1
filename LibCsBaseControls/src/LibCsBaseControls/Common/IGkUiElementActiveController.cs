/*
 * Lets callers set an element's active state, optionally with a per-child predicate.
 */
using System;
using CoreCs.Values.common.Value;

namespace LibCsBaseControls.Common
{
	public interface IGkUiElementActiveController : IGkUiElement
	{
		void SetIsActive(bool IsActive);
		void SetIsActive(bool IsActive, Func<IGkUiElement, bool> ChildCanBeActive);
	}
}
