namespace ObraLix.Screens.Pos
{

    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.FuelDecomeDocument;
    using ObraLix.Models.Pos.RemainingFuelDocument;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel document editor
    /// </summary>
    public interface IFuelDecomeEditorScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// The current fuel document
        /// </summary>
        IFuelDecomeDocument FuelDecomeDocument
        {
            get;
        }

        /// <summary>
        /// The fuel tanks list
        /// </summary>
        IFuelTanksManager FuelTanksManager
        {
            get;
        }

        /// <summary>
        /// The fuel documents list
        /// </summary>
        IFuelDecomeDocumentManager FuelDecomeDocumentManager
        {
            get;
        }


        /// <summary>
        /// Список видов топлива
        /// </summary>
        IFuelKindsManager FuelKindsManager
        {
            get;

        }

        #endregion // Properties

    }

}
