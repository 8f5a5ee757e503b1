using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.Pos.Fuel
{
    [ExcludeFromCodeCoverage]
    #pragma warning disable 659, 661
    internal class NullOrderData : NullModelBase, IOrderData
    {
        /// <summary>
        /// All four flags return the same inherited value object, so they always report the same
        /// state.
        /// </summary>
        public IValue<bool?> IsOrderValid { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsOrderByLitre { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsOrderBySum { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsOrderFullT { get { return m_ValueNullableBoolFalse; } }
        /// <summary>
        /// The nozzle number is the same inherited placeholder that NullLegacyData returns for its
        /// nozzles.
        /// </summary>
        public IValue<Num<CNozzle>> OrderNozzle { get { return m_ValueFuelNozzleNum; } }
    }

    [ExcludeFromCodeCoverage]
    #pragma warning disable 659, 661
    internal class NullDisplayData : NullModelBase, IDisplayData
    {
        public ISum DisplaySum { get { return m_Sum; } }
        public IVolume DisplayVolume { get { return m_Volume; } }
        public IPrice DisplayPrice { get { return m_Price; } }

        /// <summary>
        /// Static, so every NullDisplayData shares this one status object; it is built with no
        /// initial value.
        /// </summary>
        private static readonly IValue<PumpStates?> m_DisplayStatus = new ValidatableValue<PumpStates?>();
        public IValue<PumpStates?> DisplayStatus { get { return m_DisplayStatus; } }

        public IValue<bool?> IsDisplayOrderByVolume { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsDisplayOrderBySum { get { return m_ValueNullableBoolFalse; } }
        public IValue<double?> FuelingPercent { get { return m_ValueNullableDouble; } }
    }

    [ExcludeFromCodeCoverage]
    #pragma warning disable 659, 661
    internal class NullLegacyData : NullModelBase, ILegacyData
    {
        /// <summary>
        /// Sum, volume, price and pressure come from the base class, as in NullDisplayData.
        /// </summary>
        public ISum DisplaySum { get { return m_Sum; } }
        public IVolume DisplayVolume { get { return m_Volume; } }
        public IPrice DisplayPrice { get { return m_Price; } }
        public IPressure DisplayPressure { get { return m_Pressure; } }

        public IValue<bool?> IsDisplayOrderByVolume { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> IsDisplayOrderBySum { get { return m_ValueNullableBoolFalse; } }

        /// <summary>
        /// The selected and ordered nozzle return the same object, so they always agree.
        /// </summary>
        public IValue<Num<CNozzle>> SelectedNozzle { get { return m_ValueFuelNozzleNum; } }
        public IValue<Num<CNozzle>> OrderNozzle { get { return m_ValueFuelNozzleNum; } }

        public IValue<bool> IsDisplayPressure { get { return m_ValueBoolFalse; } }
        public IValue<bool> IsDisplayFakePressure { get { return m_ValueBoolFalse; } }
        public IValue<double> FillingPercent { get { return m_ValueDouble; } }

        /// <summary>
        /// The body is empty: the flag is ignored, and IsDisplayPressure keeps returning the
        /// inherited value.
        /// </summary>
        public void SetPressureAvailableFlag(bool PressureAvailableNewVal)
        {}
    }

    [ExcludeFromCodeCoverage]
    #pragma warning disable 659, 661
    internal class NullFuelPump : NullPosModelBase<CPump>, IFuelPump
    {
        public static NullFuelPump Instance { get; private set; }

        /// <summary>
        /// The static constructor builds the single instance the first time the type is used.
        /// </summary>
        static NullFuelPump()
        {
            Instance = new NullFuelPump();
        }
        /// <summary>
        /// Private, so the static Instance is the only NullFuelPump; the sub-objects below are
        /// created once and live as long as it does.
        /// </summary>
        private NullFuelPump()
        {
            OrderData = new NullOrderData();
            DisplayData = new NullDisplayData();
            LegacyData = new NullLegacyData();
            TransactionData = new NullTransactionData();
        }
        public IValue<Num<CPump>> Num { get { return m_ValueFuelPumpNum; } }

        public IValue<bool?> IsInUse { get { return m_ValueNullableBoolFalse; } }
        public IValue<CoreCli.Result?> CanTest { get { return m_ValueNullableResult; } }
        public IValue<bool?> IsInTest { get { return m_ValueNullableBoolFalse; } }

        public IValue<bool> IsLocked { get { return m_ValueBoolFalse; } }
        public IValue<bool> IsAlarm { get { return m_ValueBoolFalse; } }

        public IValue<Id<CBasket>> BasketId { get { return m_ValueBasketId; } }

        /// <summary>
        /// Private setters: these are assigned only in the constructor.
        /// </summary>
        public IOrderData OrderData { get; private set; }
        public IDisplayData DisplayData { get; private set; }
        public ILegacyData LegacyData { get; private set; }
        public ITransactionData TransactionData { get; private set; }

        /// <summary>
        /// Nozzles and TakenNozzles return the same collection object, so anything added through
        /// one shows up through the other.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IFuelNozzle> Nozzles { get { return m_ListFuelNozzle; }}
        public System.Collections.ObjectModel.ObservableCollection<IFuelNozzle> TakenNozzles { get { return m_ListFuelNozzle; }}
    }
}
