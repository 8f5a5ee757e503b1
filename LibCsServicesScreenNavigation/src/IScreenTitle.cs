namespace LibCsServices.ScreenNavigation {
    using System;
    
    public interface IScreenTitle {
        /// <summary>
        /// When screen is considered as opened (Screen.Open called)
        /// </summary>
        event EventHandler<EventArgs> ScreenOpened;

        /// <summary>
        /// When screen is considered as closed
        /// </summary>
        event EventHandler<EventArgs> ScreenClosed;

        /// <summary>
        /// When requested title to be updated.
        /// </summary>
        event EventHandler<EventArgs> UpdateRequested;
    }
}
