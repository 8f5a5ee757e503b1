/*
 * A screen control contract that can also be closed explicitly.
 */
namespace LibCsBaseControls.Common
{
    public interface IGkPopupControl : IGkScreenControl
    {
        void Close();
    }
}
