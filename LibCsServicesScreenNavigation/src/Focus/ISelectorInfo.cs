namespace LibCsServices.ScreenNavigation.Focus {
    /// <summary>
    /// Interface for keeping track of Selected Element
    /// </summary>
    public interface ISelectorInfo : IElementInfo {
        /// <summary>
        /// Selected Index
        /// </summary>
        int SelectedIndex { get; }
    }
}
