namespace GkLogView.KeyboardNavigation
{
	public enum UserActions
	{
		Undefined,
		OpenFile,
		RefreshFilters,
		CollapseSourcers
	}
}
