/*
 * Wraps one fuel nozzle as a list row, exposing its number, id and lock state and resolving its
 * first linked tank into FuelTank. The first linked tank id goes into m_LinkedTankId. A mapper
 * registered for disposal turns that id into a tank through the configurator, with
 * NullFuelTank.Instance as its fallback, and pushes the tank into FuelTank. The collection
 * subscription made in the constructor is removed in OnClosed.
 */
using System.Collections.Specialized;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class NozzleListItemViewModel : GkViewModelBase
    {
        private readonly IFuelNozzle m_FuelNozzle;
        private readonly IFuelTankConfigurator m_FuelTankConfigurator;
        /// <summary>
        /// Id of the first linked tank, or a default id when the nozzle has none.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CFuelTank>> m_LinkedTankId;

        private IFuelTank m_FuelTank;

        public NozzleListItemViewModel(
            IFuelNozzle FuelNozzle,
            IFuelTankConfigurator FuelTankConfigurator,
            IValueEditorFactory ValueEditorFactory)
        {
            m_LinkedTankId = new DispatcherEditableValue<Id<CFuelTank>>();

            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("FuelNozzle", FuelNozzle);
            Argument.IsNotNull("FuelTankConfigurator", FuelTankConfigurator);

            m_FuelTankConfigurator = FuelTankConfigurator;
            m_FuelNozzle = FuelNozzle;
            // Disposed together with this view model, so the id-to-tank mapping stops with it.
            RegisterDisposable(
                new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(
                    m_LinkedTankId,
                    NullFuelTank.Instance,
                    Tank => { FuelTank = Tank; },
                    m_FuelTankConfigurator));

            m_FuelNozzle.LinkedTanks.CollectionChanged += LinkedTanksOnCollectionChanged;
            // Initial sync, since the subscription above only covers later changes.
            SetFirstLinkedTank();
        }

        public Num<CNozzle> Num
        {
            get { return m_FuelNozzle.Num; }
        }

        public Id<CPump> PumpId
        {
            get { return m_FuelNozzle.Id; }
        }

        public IValue<bool?> IsLocked
        {
            get { return m_FuelNozzle.IsLocked; }
        }

        public IFuelTank FuelTank
        {
            get { return m_FuelTank; }
            private set
            {
                // An equal tank is ignored, so resolving the same tank again raises no
                // notification.
                if (Equals(value, m_FuelTank))
                    return;
                m_FuelTank = value;
                RaisePropertyChanged("FuelTank");
            }
        }

        protected override void OnClosed(bool? Result)
        {
            m_FuelNozzle.LinkedTanks.CollectionChanged -= LinkedTanksOnCollectionChanged;
            base.OnClosed(Result);
        }

        private void LinkedTanksOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            SetFirstLinkedTank();
        }

        /// <summary>
        /// Any change to the collection re-reads index 0. Example: linked ids [7, 3] give 7;
        /// removing 7 gives 3; an empty list gives the default id.
        /// </summary>
        private void SetFirstLinkedTank()
        {
            if (m_FuelNozzle.LinkedTanks.Count == 0)
            {
                m_LinkedTankId.Value = new Id<CFuelTank>();
                return;
            }
            var id = m_FuelNozzle.LinkedTanks[0];
            m_LinkedTankId.Value = id;
        }
    }
}
