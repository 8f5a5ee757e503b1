/*
 * Accepts a UiScreens value that sets the current UI state.
 */
namespace VelveTo
{
    public interface IGkUiState
    {
        void SetUiState(VelveTo.Authorization.UiScreens UiSscreens);
    }
}
