namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// Modal screen which decides how going back from it behaves.
    /// </summary>
    public interface IModalScreen {
        /// <summary>
        /// If <c>true</c>, going back hides the modal screen and then goes back from its parent screen.
        /// If <c>false</c>, going back only hides the modal screen.
        /// </summary>
        bool BackWithParent();
    }
}
