namespace LibCsServices.ScreenNavigation {
    using CoreCli;

    /// <summary>
    /// Represents modal screen which can be blocked against closing.
    /// </summary>
    public interface IBlockedModalScreen : IScreen {        

        /// <summary>
        /// Closes modal screen always. Hides Close() operation if modal screen is blocked.
        /// </summary>
        Result Hide();
    }
}
