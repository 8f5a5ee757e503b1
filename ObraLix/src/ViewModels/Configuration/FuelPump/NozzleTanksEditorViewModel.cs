/*
 * Backs a popup where the tanks of one nozzle are edited. The constructor stores the nozzle and
 * builds a command that adds a fuel tank through the tank configurator and opens that tank's
 * editor window. It also sets up a validation helper over the nozzle and then builds the Tanks
 * list. That list comes from a unique mapping between the configurator's tanks and the nozzle's
 * AppropriateTankIds, and each mapped tank is wrapped as a LinkableFuelTank bound to this nozzle.
 * LinkedTanksListChanged removes a placeholder null tank from Tanks once the nozzle no longer
 * links to any id that tests false.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using CoreCli.Log;
using LibCsMvvm.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class NozzleTanksEditorViewModel : GkPopupContentViewModelBase
    {
        #region Private fields

        private ObservableCollection<IFuelTank> m_AvailableTanks;
        /// <summary>
        /// Cleared once the placeholder null tank has been removed; LinkedTanksListChanged does
        /// nothing while it is false.
        /// </summary>
        private bool m_ContainsWrongTank;
        private IItemsCollectionMapping<IFuelTank> m_FuelTankMap;
        private readonly ILog m_Log;

        #endregion

        #region DependencyProperty fields

        public static readonly PropertyData TanksProperty =
            RegisterProperty("Tanks", typeof(ObservableCollection<ILinkableFuelTank>));

        public static readonly PropertyData FuelNozzleProperty =
            RegisterProperty("FuelNozzle", typeof(IFuelNozzle));

        #endregion

        #region constructors

        public NozzleTanksEditorViewModel(
            IFuelNozzle FuelNozzle,
            IFuelTankConfigurator FuelTankConfigurator,
            IItemEditorCommandFactory ItemEditorCommandFactory,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            ILog Log
        )
            : base(GkCommandFactory, Log) {
            Argument.IsNotNull("FuelNozzle", FuelNozzle);
            Argument.IsNotNull("FuelTankConfigurator", FuelTankConfigurator);
            Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("Log", Log);

            m_Log = CreateLog(Log);

            // FuelNozzle has to be set here, before InitTanksList, which reads its
            // AppropriateTankIds and binds every LinkableFuelTank to it.
            this.FuelNozzle = FuelNozzle;

            RegisterCommand(AddAndOpenFuelTankEditor = ItemEditorCommandFactory.Create<IFuelTank, CFuelTank>(
                FuelTankConfigurator,
                Tank => GasKitNavigation.Window.Cfg.FuelTank(Tank),
                "AddAndOpenFuelTankEditor"
            ).Build());

            // The helper is registered with the nozzle and a list containing only
            // Results.ValueIsNotSet, and it is disposed along with this view model.
            RegisterDisposable(NoNozzleInPumpResultHelper = new ValidationResultsHelper(m_Log));
            NoNozzleInPumpResultHelper.Add(FuelNozzle, new List<CoreCli.Result> {Results.ValueIsNotSet});
            
            InitTanksList(FuelTankConfigurator);
        }
        #endregion

        #region Public properties

        public ValidationResultsHelper NoNozzleInPumpResultHelper { get; private set; }

        /// <summary>
        /// Private, but still a registered Catel property, so the nozzle is held through GetValue
        /// and SetValue like the public properties.
        /// </summary>
        private IFuelNozzle FuelNozzle
        {
            get
            {
                return GetValue<IFuelNozzle>(FuelNozzleProperty);
            }
            set
            {
                SetValue(FuelNozzleProperty, value);
            }
        }

        public ObservableCollection<ILinkableFuelTank> Tanks
        {
            get
            {
                return GetValue<ObservableCollection<ILinkableFuelTank>>(TanksProperty);
            }
            private set
            {
                SetValue(TanksProperty, value);
            }
        }    

        public IValue<uint?> Address
        {
            get
            {
                return FuelNozzle.NozAddress;
            }
        }

        public ICommand AddAndOpenFuelTankEditor { get; private set; }

        #endregion

        #region Private methods

        /// <summary>
        /// A tank matches when its Id equals one of the nozzle's AppropriateTankIds, and CreateUniq
        /// builds the mapping over the configurator's Items. Tanks then becomes a mapped collection
        /// over m_AvailableTanks that produces one LinkableFuelTank per available tank. Any earlier
        /// mapping is passed to DestroyDisposable first.
        /// </summary>
        private void InitTanksList(IFuelTankConfigurator FuelTankConfigurator)
        {
            DestroyDisposable(m_FuelTankMap);
            m_FuelTankMap = ItemsCollectionMappingFactory<IFuelTank, Id<CFuelTank>>.CreateUniq(
                FuelTankConfigurator.Items,
                FuelNozzle.AppropriateTankIds,
                (Reg, Id) => (Reg.Id == Id)
            );

            RegisterDisposable(m_FuelTankMap);

            m_AvailableTanks = m_FuelTankMap.Items;

            Tanks = new ObservableCollectionMapper<ILinkableFuelTank, IFuelTank>(
                m_AvailableTanks,
                Tank => new LinkableFuelTank(FuelNozzle, Tank));
        }

        /// <summary>
        /// Walks every id in LinkedTanks without stopping early and reports true if any id converts
        /// to false. For example, a list with one valid id and one id that tests false gives true,
        /// and an empty list gives false.
        /// </summary>
        private bool IsLinkedToWrongTank()
        {
            var linkedToWrongTank = false;
            FuelNozzle.LinkedTanks.ForEach(Id =>
                {
                    if (!Id)
                        linkedToWrongTank = true;
                });
            return linkedToWrongTank;
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void LinkedTanksListChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            if (m_ContainsWrongTank == false)
                return;

            if (IsLinkedToWrongTank())
                return;

            RemoveNullTank();   
        }

        private void RemoveNullTank()
        {
            // The placeholder is found by reference against NullFuelTank.Instance, not by id. Only
            // the first match is handled: it is disposed, then taken out of Tanks, and then the
            // flag is cleared.
            var nullTank = Tanks.FirstOrDefault(Tank => ReferenceEquals(Tank.FuelTank, NullFuelTank.Instance));
            if (nullTank == null)
                return;

            DestroyDisposable(nullTank);
            Tanks.Remove(nullTank);
            m_ContainsWrongTank = false;
        }
        #endregion
    }

}
