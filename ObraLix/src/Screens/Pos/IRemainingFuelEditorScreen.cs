namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.RemainingFuelDocument;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel document editor
    /// </summary>
    public interface IRemainingFuelEditorScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// The current fuel document
        /// </summary>
        IRemainingFuelDocument RemainingFuelDocument
        {
            get;
        }
            
        #endregion // Properties

    }

}
