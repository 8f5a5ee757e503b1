namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// Positions of a screen
    /// </summary>
    public enum ScreenPositions {
        /// <summary>
        /// There is no open screen - navigates to nothing. Not used.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Normal - top of the screen (with right and left borders)
        /// </summary>
        Normal = 1,

        /// <summary>
        /// Modal - top-middle of the screen (with right and left borders)
        /// </summary>
        Modal = 2
    }
}
