namespace ObraLix.Screens.Pos
{

    using System.Collections.Specialized;
    using ObraLix.Models.Pos.FuelDecomeDocument;
    using ObraLix.Models.Pos.FuelIncomeDocument;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.RemainingFuelDocument;
    using ObraLix.ViewModels.Pos.FuelMovement.Data;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Screen interface: fuel movement list
    /// </summary>
    public interface IFuelMovementScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// The fuel documents list
        /// </summary>
        IFuelIncomeDocumentManager FuelIncomeDocumentManager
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
        /// Current document
        /// </summary>
        IFuelDocumentData Current
        {
            get;
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Устанавливает текущий документ
        /// </summary>
        /// <param name="NewCurrent">текущий документ</param>
        void SetCurrent(IFuelDocumentData NewCurrent);


        /// <summary>
        /// Выбирает следующий или предыдущий документ при удалении
        /// </summary>
        /// <param name="Args">Параметры события</param>
        void ResetCurrentOnDelete(NotifyCollectionChangedEventArgs Args);

        #endregion // Methods

    }

}
