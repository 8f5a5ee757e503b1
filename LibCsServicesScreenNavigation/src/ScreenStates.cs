namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// State of a ScreenNavigation screen
    /// </summary>
    public enum ScreenStates {
        /// <summary>
        /// Screen is closed - not visible and can not be accessed (by user)
        /// </summary>
        Closed = 0,

        /// <summary>
        /// Screen is open - visible and can be accessed (by user)
        /// </summary>
        Open
    }
}
