/*
 * Undefined comes first, making it the zero value and the enum's default.
 */
namespace GkLogView.KeyboardNavigation
{
	public enum UserActions
	{
		Undefined,
		OpenFile,
		RefreshFilters,
		CollapseSourcers,
		AddHighlight,
		FindNext,
		FindPrev,
		FocusMessageSearch,
		Cancel
	}
}
