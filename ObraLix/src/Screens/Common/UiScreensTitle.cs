/*
 * A screen title that carries a UiScreens identifier, set once through the constructor.
 */
using VelveTo.Authorization;
using LibCsServices.ScreenNavigation.impl;


namespace ObraLix.Screens.Common
{
    public class UiScreensTitle :
        ScreenTitleBase
    {
        public UiScreensTitle(UiScreens Title)
        {
            this.Title = Title;
        }

        public UiScreens Title { get; private set; }
    }
}
