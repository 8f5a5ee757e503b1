/*
 * Presents a fuel's cash and non-cash prices together with its fuel kind. The kind comes from a
 * ManagerBasedItemMapper built from the fuel's Id, the kinds manager and NullFuelKind.Instance.
 * That mapper writes the kind into FuelKind through a callback. The mapper is registered as
 * disposable so it is released along with the view model. Prices are read straight from the fuel
 * info on every access.
 */
using Catel;
using Catel.Data;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using LibCsMvvm.Commands;
using IPrice = CoreCs.Units.common.v2.concrete.IPrice;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class FuelPriceViewModel : GkViewModelBase
    {
        #region Fields

        private readonly IFuelInfo m_FuelInfo;
        private ManagerBasedItemMapper<IFuelKind, CoreCs.BaseTypes.CFuelKind> m_FuelKindMapper;

        #endregion.

        #region Constructors

        #region FuelKind

        public FuelPriceViewModel(IFuelInfo FuelInfo, IFuelKindsManager FuelKindsManager)
        {
            Argument.IsNotNull("FuelPrice", FuelInfo);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            m_FuelInfo = FuelInfo;
            // The lambda is the only writer of FuelKind, because the setter is private.
            m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CoreCs.BaseTypes.CFuelKind>(m_FuelInfo.Id, NullFuelKind.Instance, Kind => FuelKind = Kind,
                FuelKindsManager);
            // Ties the mapper's lifetime to this view model.
            RegisterDisposable(m_FuelKindMapper);
        }
        #endregion.

        #endregion.

        #region Properties

        #region Kind

        public static readonly PropertyData FuelKindProperty = RegisterProperty<FuelLimitListItemViewModel, IFuelKind>(model => model.FuelKind);

        /// <summary>
        /// Stored through Catel's property system, so SetValue raises the change notification the
        /// view binds to.
        /// </summary>
        public IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        #endregion.

        public IPrice CashPrice
        {
            get { return m_FuelInfo.CashPrice; }
        }

        public IPrice NonCashPrice
        {
            get { return m_FuelInfo.NonCashPrice; }
        }

        #endregion.
    }
}
