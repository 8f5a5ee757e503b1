namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.Shift;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: shift screen
    /// </summary>
    public interface IShiftScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Shift manager
        /// </summary>
        IShiftManager ShiftManager
        {
            get;
        }

        #endregion // Properties

    }

}
