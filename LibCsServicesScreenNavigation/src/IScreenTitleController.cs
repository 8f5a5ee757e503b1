namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// Interface used only by the screens to control 
    /// underlying mechanisms for screen title events
    /// </summary>
    public interface IScreenTitleController : IScreenTitle {
        /// <summary>
        /// Raise event of Screen Open
        /// </summary>
        void RaiseScreenOpen();

        /// <summary>
        /// Raise event of Screen Close
        /// </summary>
        void RaiseScreenClose();

        /// <summary>
        /// Raise event to notify of updates
        /// </summary>
        void RaiseUpdateRequested();
    }
}
