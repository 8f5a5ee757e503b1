namespace ObraLix.Screens.Pos
{

    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: operator screen
    /// </summary>
    public interface IOperatorScreen
        :
            IScreen
    {

        #region Methods

        /// <summary>
        /// Activates screen with given path
        /// </summary>
        /// <param name="Path">Screen path</param>
        void ActivateScreen(string Path);

        #endregion // Methods

    }

}
