namespace ObraLix.Screens.Pos
{
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.FuelIncomeDocument;
    using ObraLix.Models.Pos.RemainingFuelDocument;
    using ObraLix.ViewModels.Pos.FuelMovement.Data;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel document editor
    /// </summary>
    public interface IFuelIncomeEditorScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// The current fuel document
        /// </summary>
        IFuelIncomeDocument FuelIncomeDocument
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
        IFuelIncomeDocumentManager FuelIncomeDocumentManager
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
