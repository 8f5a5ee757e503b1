namespace ObraLix.ViewModels.Sys
{
	/// <summary>
	/// Состояние - разрешен ли доступ к подсистеме, что отображать в ПО (кнопку с зеленой-Ок или со знаком 'запрещено')
	/// </summary>
	public enum PermissionAllowedState
	{
		Unknoun,
		Allowed,
		Disallowed
	}
}
