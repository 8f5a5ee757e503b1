/*
 * Presents one fuel movement document as a list item. It passes most values straight through from
 * the document data and derives the shown date, two edit-state flags, and the fuel name and
 * colour. The constructor hooks the document's activation and editing values, so the derived flags
 * are recomputed on each change, and OnClosed unhooks them. The tank is resolved from TankId by a
 * mapper that calls SetFuelTank. That method replaces a second mapper, keyed by the tank's
 * FuelKindId, which calls SetFuelKind to rewire PropertyChanged and refresh the name and colour.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using System.Windows.Media;
using Visibility = System.Windows.Visibility;
using ObraLix.ViewModels.Pos.FuelMovement.Data;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.FuelMovement {
    public class FuelMovementListItemViewModel : GkViewModelBase {
        private readonly IFuelDocumentData m_FuelDocumentData;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        /// <summary>
        /// Kept so the mapper for the previous tank can be destroyed when the tank changes.
        /// </summary>
        private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
        private readonly DispatcherEditableValue<DateTime?> m_DateTime = new DispatcherEditableValue<DateTime?>();
        private readonly DispatcherEditableValue<bool?> m_IsInEditingMode = new DispatcherEditableValue<bool?>();
        private readonly DispatcherEditableValue<bool?> m_IsActivatedNotEdit = new DispatcherEditableValue<bool?>();
        private IFuelTank m_FuelTank;
        private IFuelKind m_FuelKind;
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Color?> m_FuelColor = new DispatcherEditableValue<Color?>();
        /// <summary>
        /// Written in both SetFuelTank and SetFuelKind, so the value from the later call stands.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsFuelTankVisible = new DispatcherEditableValue<bool>();

        public FuelMovementListItemViewModel(IFuelDocumentData FuelDocumentData, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager) {
            Catel.Argument.IsNotNull("FuelDocumentData", FuelDocumentData);
            Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            this.m_FuelDocumentData = FuelDocumentData;
            this.m_FuelTanksManager = FuelTanksManager;
            this.m_FuelKindsManager = FuelKindsManager;
            this.Init();
        }

        private void Init() {
            // Either value may be absent, and then no handler is attached and the matching flags
            // are left unset.
            if (m_FuelDocumentData.IsActivated != null) {
                m_FuelDocumentData.IsActivated.ValueChanged += OnIsActivatedChanged;
            }
            if (m_FuelDocumentData.IsEditingBegun != null) {
                m_FuelDocumentData.IsEditingBegun.ValueChanged += OnIsEditingBegunChanged;
            }
            // The mapper is registered as a disposable so it lives as long as this view model, and
            // NullFuelTank is its fallback.
            this.RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(m_FuelDocumentData.TankId, NullFuelTank.Instance, SetFuelTank, m_FuelTanksManager));
            // The handlers fire only on later changes, so the initial state is computed here.
            UpdateDateTime();
            UpdateIsInEditingMode();
            UpdateIsActivatedNotEdit();
        }

        private void SetFuelTank(IFuelTank FuelTank) {
            // Destroying the old mapper keeps a previous tank's kind from calling SetFuelKind
            // again.
            if (m_FuelKindMapper != null) {
                this.DestroyDisposable(m_FuelKindMapper);
                m_FuelKindMapper = null;
            }
            m_FuelTank = FuelTank;
            // With no kind id there is nothing to map, so the null kind is applied directly and
            // visibility becomes false.
            if (FuelTank.FuelKindId == null) {
                SetFuelKind(NullFuelKind.Instance);
                return;
            }

            m_IsFuelTankVisible.Value = !(m_FuelTank is NullFuelTank);
            m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager);
            this.RegisterDisposable(m_FuelKindMapper);
        }

        private void SetFuelKind(IFuelKind FuelKind) {
            // Null-object kinds are never subscribed, so only a real previous kind is unhooked
            // before it is replaced.
            if (m_FuelKind != null && !(m_FuelKind is NullFuelKind)) {
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
            }
            m_FuelKind = FuelKind;
            if (!(m_FuelKind is NullFuelKind)) {
                m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;
            }
            // Once the kind mapper reports a kind, this overwrites the visibility set from the
            // tank in SetFuelTank.
            m_IsFuelTankVisible.Value = !(m_FuelKind is NullFuelKind);
            UpdateFuelKindData();
        }

        private void FuelKindOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args) {
            UpdateFuelKindData();
        }

        private void UpdateFuelKindData() {
            // For the null kind, the name and colour come from NullFuelKind.Instance, so the item
            // still shows the fallback values.
            m_FuelName.Value = m_FuelKind.ShortName;
            m_FuelColor.Value = m_FuelKind.Color;
        }

        /// <summary>
        /// Detaches every handler attached to objects that may outlive this item, then lets the
        /// base class finish closing.
        /// </summary>
        protected override void OnClosed(bool? Result) {
            if (m_FuelDocumentData.IsActivated != null) {
                m_FuelDocumentData.IsActivated.ValueChanged -= OnIsActivatedChanged;
            }
            if (m_FuelDocumentData.IsEditingBegun != null) {
                m_FuelDocumentData.IsEditingBegun.ValueChanged -= OnIsEditingBegunChanged;
            }
            if (m_FuelKind != null && !(m_FuelKind is NullFuelKind)) {
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
            }
            base.OnClosed(Result);
        }
        
        /// <summary>
        /// Editing state does not affect the date, so only the two flags are refreshed.
        /// </summary>
        private void OnIsEditingBegunChanged(object Sender, EventArgs E) {
            UpdateIsInEditingMode();
            UpdateIsActivatedNotEdit();
        }

        private void OnIsActivatedChanged(object Sender, EventArgs E) {
            UpdateDateTime();
            UpdateIsInEditingMode();
            UpdateIsActivatedNotEdit();
        }

        private void UpdateDateTime() {
            // An unknown activation state leaves the previous date in place.
            if (m_FuelDocumentData.IsActivated == null || m_FuelDocumentData.IsActivated.Value == null) {
                return;
            }
            // An activated document shows ActivatedTime and a non-activated one shows
            // DocumentCreatingTime.
            m_DateTime.Value = m_FuelDocumentData.IsActivated.Value.Value ? m_FuelDocumentData.ActivatedTime.Value : m_FuelDocumentData.DocumentCreatingTime.Value;
        }

        /// <summary>
        /// Both values must be known, or the flag keeps its prior value. Example: activated true
        /// and editing true gives true, while activated false gives false whatever the editing
        /// state is.
        /// </summary>
        private void UpdateIsInEditingMode() {
            if (m_FuelDocumentData.IsActivated == null || m_FuelDocumentData.IsActivated.Value == null ||
                m_FuelDocumentData.IsEditingBegun == null || m_FuelDocumentData.IsEditingBegun.Value == null) {
                return;
            }
            m_IsInEditingMode.Value = m_FuelDocumentData.IsActivated.Value.Value && m_FuelDocumentData.IsEditingBegun.Value.Value;
        }

        /// <summary>
        /// The complement within activated documents: activated true with editing false gives true,
        /// and activated true with editing true gives false.
        /// </summary>
        private void UpdateIsActivatedNotEdit() {
            if (m_FuelDocumentData.IsActivated == null || m_FuelDocumentData.IsActivated.Value == null ||
                m_FuelDocumentData.IsEditingBegun == null || m_FuelDocumentData.IsEditingBegun.Value == null) {
                return;
            }
            m_IsActivatedNotEdit.Value = m_FuelDocumentData.IsActivated.Value.Value && !m_FuelDocumentData.IsEditingBegun.Value.Value;
        }

        public IValue<Id<CFuelTank>> TankId {
            get { return this.m_FuelDocumentData.TankId; }
        }

        public IValue<DateTime?> DateTime {
            get { return m_DateTime; }
        }

        public IVolume VolumeIncome {
            get { return m_FuelDocumentData.FuelVolume; }
        }

        public IVolume InvoiceVolume {
            get { return m_FuelDocumentData.InvoiceVolume; }
        }

        public IValue<string> InvoiceNumber {
            get { return m_FuelDocumentData.InvoiceNumber; }
        }

        public IValue<string> TankerDriver {
            get { return m_FuelDocumentData.TankerDriver; }
        }

        public IValue<bool?> IsActivated {
            get { return m_FuelDocumentData.IsActivated; }
        }

        public IValue<bool?> IsInEditingMode {
            get { return m_IsInEditingMode; }
        }

        public IValue<bool?> IsActivatedNotEdit {
            get { return m_IsActivatedNotEdit; }
        }

        public IValue<FuelDocumentType> FuelDocType {
            get { return m_FuelDocumentData.FuelDocType; }
        }

        /// <summary>
        /// Read from the tank most recently passed to SetFuelTank, which may be NullFuelTank.
        /// </summary>
        public IValue<Num<CFuelTank>> Num {
            get { return m_FuelTank.Num; }
        }

        /// <summary>
        /// Backed by a value refreshed from the current kind, so bindings keep one object while the
        /// tank or kind changes.
        /// </summary>
        public IValue<string> FuelName {
            get { return m_FuelName;  }
        }

        public IValue<Color?> FuelColor {
            get { return m_FuelColor; }
        }

        public IValue<bool> IsFuelTankVisible {
            get { return this.m_IsFuelTankVisible; }
        }
    }
}
