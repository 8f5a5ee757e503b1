/*
 * Contract for objects that attempt to take focus and report success.
 */
namespace LibCsBaseControls.Common
{
	public interface IFocusable
	{
		bool SetFocus();
	}
}
