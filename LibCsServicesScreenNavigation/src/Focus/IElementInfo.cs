namespace LibCsServices.ScreenNavigation.Focus {
    /// <summary>
    /// Interface for keeping track of FocusState values.
    /// </summary>
    public interface IElementInfo {
        string Name { get; }
    }
}
