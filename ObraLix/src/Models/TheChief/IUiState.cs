/*
 * Declares screen switching by a UiScreens value or by an int.
 */
using VelveTo.Authorization;
using VelveTo.SalesManager;

namespace ObraLix.Models.TheChief
{
    public interface IUiState
    {
        void SetUiScreen(UiScreens UiScreen);

        void SetUiScreen(int UiScreen);
    }
}
