/*
 * Exposes one fuel nozzle for editing. Its lock flag, nozzle address and ignored overfill each get
 * an asynchronous value editor that reads the nozzle's value and writes through the matching
 * setter. Its linked tank ids are mapped onto the tank configurator's tanks to give LinkedTanks,
 * and the first linked id, when it is set, is looked up to fill FuelTank. A ValidationHelper built
 * from the nozzle's Errors and Warnings is registered for disposal with the view model.
 */
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;
using CoreCs.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class NozzleViewModel : GkViewModelBase
    {
        #region Private readonly fields

        private readonly IFuelTankConfigurator m_FuelTankConfigurator;

        #endregion

        #region private fields

        private IItemsCollectionMapping<IFuelTank> m_LinkedTanks;
        #endregion

        #region constructors

        public NozzleViewModel(
            IFuelNozzle FuelNozzle,
            IFuelTankConfigurator FuelTankConfigurator,
            IValueEditorFactory ValueEditorFactory
        )
        {

            Argument.IsNotNull("FuelTankConfigurator", FuelTankConfigurator);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("FuelNozzle", FuelNozzle);

            // Item is assigned before the editors and InitLinkedTanks, since every one of them
            // reads it.
            Item = FuelNozzle;

            m_FuelTankConfigurator = FuelTankConfigurator;

            IsLocked = ValueEditorFactory.Create(Item.IsLocked,
                param => Item.SetIsLocked(param),
                "FuelNozzle_SetIsLocked").Async().Build();
            
            NozAddress = ValueEditorFactory.Create(Item.NozAddress,
                param => Item.SetNozAddress(param),
                "FuelNozzle_SetNozAddress").Async().Build();

            IgnoredOverfill = ValueEditorFactory.Create(Item.IgnoredOverfill,
                param => Item.SetIgnoredOverfill(param),
                "FuelNozzle_IgnoredOverfill").Async().Build();

            InitLinkedTanks();
            Validator = new ValidationHelper(Item.Errors, Item.Warnings);

            RegisterDisposable(Validator);
        }

        #endregion

        #region private methods

        private void InitLinkedTanks()
        {
            // Tanks are matched to ids by equal Id, over the configurator's Items and the nozzle's
            // LinkedTanks, and the mapping is registered for disposal.
            DestroyDisposable(m_LinkedTanks);
            m_LinkedTanks = ItemsCollectionMappingFactory<IFuelTank, Id<CFuelTank>>.CreateUniq(
                m_FuelTankConfigurator.Items,
                Item.LinkedTanks,
                (Tank, Id) => Tank.Id == Id
            );

            RegisterDisposable(m_LinkedTanks);

            // FuelTank stays null when there are no linked ids or when the first id tests false;
            // otherwise it is looked up by that id. It is filled only here during construction, so
            // later changes to LinkedTanks leave it as it was, while LinkedTanks itself follows
            // the mapping.
            if (Item.LinkedTanks.Count == 0)
                return;

            var tankId = Item.LinkedTanks[0];
            if (!tankId)
                return;

            FuelTank = m_FuelTankConfigurator.FindItem(tankId);
        }
        #endregion

        #region public properties (model wrapper)

        public IFuelNozzle Item { get; private set; }
        public ValidationHelper Validator { get; private set; }

        public Num<CNozzle> Num
        {
            get
            {
                return Item.Num;
            }
        }

        public IValidatableValue<Num<CNozzle>> RealNum
        {
            get
            {
                return Item.RealNum;
            }
        }

        public Id<CPump> PumpId
        {
            get
            {
                return Item.Id;
            }
        }

        #endregion

        #region public properties (value editors)

        public IFuelTank FuelTank { get; private set; }
        public IValueEditor<bool?> IsLocked { get; private set; }
        
        public IValueEditor<uint?> NozAddress { get; private set; }

        public IValueEditor<double?> IgnoredOverfill { get; private set; }
        public ObservableCollection<IFuelTank> LinkedTanks
        {
            get
            {
                return m_LinkedTanks.Items;
            }
        }

        #endregion
    }
}
