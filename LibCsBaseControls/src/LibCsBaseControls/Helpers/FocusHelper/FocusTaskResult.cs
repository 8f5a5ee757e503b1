/*
 * Possible outcomes of a focus task; Undefined is the enum's default value.
 */
namespace LibCsBaseControls.Helpers.FocusHelper
{
	public enum FocusTaskResult
	{
		Undefined,
		Successfull,
		CanNotBeFocused,
		Timeout,
		Stopped
	}
}
