namespace LibCsBaseControls.Common
{
	/// <summary>
	/// Screen (or popup) whose active state the active screen service switches.
	/// </summary>
	public interface IGkScreenControlActiveController : IGkScreenControl, IGkUiElementActiveController
	{
	}
}
