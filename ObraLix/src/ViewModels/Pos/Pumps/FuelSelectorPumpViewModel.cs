/*
 * Wraps one fuel pump for the fuel selector as a Catel view model. The constructor keeps the
 * helper and copies the helper's pump and nozzle collection into registered properties. Because
 * the pump is marked as the model, Catel maps its Id into the Id property. SelectedNozzle and Num
 * are read straight through from the helper and the pump on each access.
 */
using System.Collections.ObjectModel;
using Catel;
using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels.Pos.Sales.Basket.FuelSelector;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Pumps
{
    public class FuelSelectorPumpViewModel : GkViewModelBase
    {
        public FuelSelectorPumpViewModel(FuelSelectorPumpModelHelper FuelPumpModelHelper)
        {
            // Each check throws when its value is null, so a helper whose pump lacks display data
            // or nozzles is rejected before any property is set.
            Argument.IsNotNull("FuelPumpModelHelper", FuelPumpModelHelper);
            Argument.IsNotNull("FuelPumpModelHelper.FuelPump.DisplayData", FuelPumpModelHelper.FuelPump.DisplayData);
            Argument.IsNotNull("FuelPumpModelHelper.FuelPump.Nozzles", FuelPumpModelHelper.FuelPump.Nozzles);

            m_FuelPumpModelHelper = FuelPumpModelHelper;

            FuelPump = FuelPumpModelHelper.FuelPump;
            // Nozzles is taken from the helper's own collection, not from FuelPump.Nozzles checked
            // above.
            Nozzles = FuelPumpModelHelper.Nozzles;
        }

        public IValue<IFuelNozzle> SelectedNozzle
        {
            get
            {
                // Nothing is cached here, so each read returns the helper's current
                // selected-nozzle value object.
                return m_FuelPumpModelHelper.SelectedFuelNozzle;
            }
        }

        public IValue<Num<CPump>> Num
        {
            get
            {
                return FuelPump.Num;
            }
        }

        /// <summary>
        /// Топливная колонка
        /// </summary>
        [Model]
        private IFuelPump FuelPump
        {
            get
            {
                return GetValue<IFuelPump>(FuelPumpProperty);
            }
            set
            {
                SetValue(FuelPumpProperty, value);
            }
        }

        /// <summary>
        /// Пистолеты ТРК
        /// </summary>
        public ObservableCollection<IFuelNozzle> Nozzles
        {
            get
            {
                return GetValue<ObservableCollection<IFuelNozzle>>(NozzlesProperty);
            }
            private set
            {
                SetValue(NozzlesProperty, value);
            }
        }
        /// <summary>
        /// Id ТРК
        /// </summary>
        [ViewModelToModel("FuelPump", "Id")]
        public Id<CPump> Id
        {
            // There is no setter; the value arrives through the ViewModelToModel mapping from
            // FuelPump.Id, so FuelPump has to be set first.
            get
            {
                return GetValue<Id<CPump>>(IdProperty);
            }
        }

        /// <summary>
        /// Пистолеты ТРК
        /// </summary>
        public static readonly PropertyData NozzlesProperty = RegisterProperty("Nozzles", typeof(ObservableCollection<IFuelNozzle>));

        /// <summary>
        /// Топливная колонка
        /// </summary>
        public static readonly PropertyData FuelPumpProperty = RegisterProperty("FuelPump", typeof(IFuelPump));

        /// <summary>
        /// Id ТРК
        /// </summary>
        public static readonly PropertyData IdProperty = RegisterProperty("Id", typeof(Id<CPump>));

        /// <summary>
        /// Kept so that SelectedNozzle can still reach the helper after construction.
        /// </summary>
        private readonly FuelSelectorPumpModelHelper m_FuelPumpModelHelper;
    }
}
