/*
 * Presents one fuel income document as a list row: document values are passed straight through,
 * while the date, edit state, fuel name, color and tank visibility are derived into
 * dispatcher-backed values. Construction subscribes to the document's activation and editing flags
 * and creates a tank mapper whose callback, SetFuelTank, replaces the fuel-kind mapper, which in
 * turn calls SetFuelKind. SetFuelKind moves the PropertyChanged subscription to the new kind and
 * copies its name and color, and OnClosed undoes the event subscriptions.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelIncomeDocument;

namespace ObraLix.ViewModels.Pos.FuelIncomes {

	public class FuelIncomeListItemViewModel : GkViewModelBase {

		#region references

		private readonly IFuelIncomeDocument m_FuelIncomeDocument;

		private readonly IFuelTanksManager m_FuelTanksManager;

		private readonly IFuelKindsManager m_FuelKindsManager;

		/// <summary>
		/// Fuel-kind mapper for the current tank, kept in a field so SetFuelTank can destroy it
		/// before creating the next tank's mapper.
		/// </summary>
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

		private IFuelTank m_FuelTank;

		private IFuelKind m_FuelKind;

		#endregion

		#region inner data

		/// <summary>
		/// Derived values the row exposes; each is written only by the Update and Set methods
		/// below.
		/// </summary>
		private readonly DispatcherEditableValue<DateTime?> m_DateTime = new DispatcherEditableValue<DateTime?>();
		private readonly DispatcherEditableValue<bool?> m_IsInEditingMode = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<bool?> m_IsActivatedNotEdit = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Color?> m_FuelColor = new DispatcherEditableValue<Color?>();
		private readonly DispatcherEditableValue<bool> m_IsFuelTankVisible = new DispatcherEditableValue<bool>();

		#endregion

		#region constructor

		public FuelIncomeListItemViewModel(IFuelIncomeDocument FuelIncomeDocument, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager) {
			Argument.IsNotNull("FuelIncomeDocument", FuelIncomeDocument);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_FuelIncomeDocument = FuelIncomeDocument;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelKindsManager = FuelKindsManager;

			Init();
		}

		/// <summary>
		/// Subscriptions are skipped when the document has no IsActivated or IsEditingBegun value,
		/// so OnClosed repeats the same null checks before unsubscribing.
		/// </summary>
		private void Init() {
			if (m_FuelIncomeDocument.IsActivated != null)
				m_FuelIncomeDocument.IsActivated.ValueChanged += OnIsActivatedChanged;
			if (m_FuelIncomeDocument.IsEditingBegun != null)
				m_FuelIncomeDocument.IsEditingBegun.ValueChanged += OnIsEditingBegunChanged;

			// The tank mapper is handed the document's TankId, the null tank and SetFuelTank as
			// its callback; it is passed to RegisterDisposable but not kept in a field.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(m_FuelIncomeDocument.TankId, NullFuelTank.Instance, SetFuelTank, m_FuelTanksManager));

			UpdateDateTime();
			UpdateIsInEditingMode();
			UpdateIsActivatedNotEdit();
		}

		/// <summary>
		/// Replacing the tank drops the previous fuel-kind mapper first, so m_FuelKindMapper never
		/// holds more than the current tank's mapper.
		/// </summary>
		private void SetFuelTank(IFuelTank FuelTank) {
			if (m_FuelKindMapper != null) {
				DestroyDisposable(m_FuelKindMapper);
				m_FuelKindMapper = null;
			}

			m_FuelTank = FuelTank;

			// A tank without a FuelKindId gets the null kind directly, which sets
			// IsFuelTankVisible to false, and no mapper is created.
			if (FuelTank.FuelKindId == null) {
				SetFuelKind(NullFuelKind.Instance);
				return;
			}

			// Overwritten whenever SetFuelKind runs afterwards, so the kind has the last word on
			// visibility.
			m_IsFuelTankVisible.Value = !(m_FuelTank is NullFuelTank);

			m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager);
			RegisterDisposable(m_FuelKindMapper);
		}

		/// <summary>
		/// The null kind is never subscribed, so it is never unsubscribed either; a real kind's
		/// handler moves from the old kind to the new one.
		/// </summary>
		private void SetFuelKind(IFuelKind FuelKind) {
			if ((m_FuelKind != null) && !(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
			m_FuelKind = FuelKind;
			if (!(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;

			m_IsFuelTankVisible.Value = !(m_FuelKind is NullFuelKind);

			UpdateFuelKindData();
		}

		private void FuelKindOnPropertyChanged(object Sender, PropertyChangedEventArgs Args) {
			UpdateFuelKindData();
		}

		/// <summary>
		/// Also runs for the null kind, so switching to it overwrites the previous kind's name and
		/// color with whatever the null kind reports.
		/// </summary>
		private void UpdateFuelKindData() {
			m_FuelName.Value = m_FuelKind.ShortName;
			m_FuelColor.Value = m_FuelKind.Color;
		}

		/// <summary>
		/// Removes each subscription made in Init and SetFuelKind; the mappers are not touched
		/// here.
		/// </summary>
		protected override void OnClosed(bool? Result) {
			if (m_FuelIncomeDocument.IsActivated != null)
				m_FuelIncomeDocument.IsActivated.ValueChanged -= OnIsActivatedChanged;
			if (m_FuelIncomeDocument.IsEditingBegun != null)
				m_FuelIncomeDocument.IsEditingBegun.ValueChanged -= OnIsEditingBegunChanged;

			if ((m_FuelKind != null) && !(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;

			base.OnClosed(Result);
		}

		private void OnIsEditingBegunChanged(object Sender, EventArgs E) {
			UpdateIsInEditingMode();
			UpdateIsActivatedNotEdit();
		}

		/// <summary>
		/// Activation changes the date source as well as both edit flags, so all three are
		/// recomputed.
		/// </summary>
		private void OnIsActivatedChanged(object Sender, EventArgs E) {
			UpdateDateTime();
			UpdateIsInEditingMode();
			UpdateIsActivatedNotEdit();
		}

		/// <summary>
		/// Activated true uses ActivatedTime, false uses DocumentCreatingTime, and a missing or
		/// null flag leaves the date unchanged.
		/// </summary>
		private void UpdateDateTime() {
			if (m_FuelIncomeDocument.IsActivated == null)
				return;
			if (!m_FuelIncomeDocument.IsActivated.Value.HasValue)
				return;

			m_DateTime.Value = m_FuelIncomeDocument.IsActivated.Value.Value ? m_FuelIncomeDocument.ActivatedTime.Value : m_FuelIncomeDocument.DocumentCreatingTime.Value;
		}

		/// <summary>
		/// Both flags must be present and non-null, otherwise the previous value stays; activated
		/// true with editing true gives true, and activated false gives false whatever editing is.
		/// </summary>
		private void UpdateIsInEditingMode() {
			if (m_FuelIncomeDocument.IsActivated == null)
				return;
			if (!m_FuelIncomeDocument.IsActivated.Value.HasValue)
				return;
			
			if (m_FuelIncomeDocument.IsEditingBegun == null)
				return;
			if (!m_FuelIncomeDocument.IsEditingBegun.Value.HasValue)
				return;

			m_IsInEditingMode.Value = m_FuelIncomeDocument.IsActivated.Value.Value && m_FuelIncomeDocument.IsEditingBegun.Value.Value;
		}

		/// <summary>
		/// Same guards as UpdateIsInEditingMode; activated true with editing false gives true, and
		/// activated true with editing true gives false.
		/// </summary>
		private void UpdateIsActivatedNotEdit() {
			if (m_FuelIncomeDocument.IsActivated == null)
				return;
			if (!m_FuelIncomeDocument.IsActivated.Value.HasValue)
				return;

			if (m_FuelIncomeDocument.IsEditingBegun == null)
				return;
			if (!m_FuelIncomeDocument.IsEditingBegun.Value.HasValue)
				return;

			m_IsActivatedNotEdit.Value = m_FuelIncomeDocument.IsActivated.Value.Value && !m_FuelIncomeDocument.IsEditingBegun.Value.Value;
		}

		#endregion

		#region properties

		public IValue<Id<CFuelTank>> TankId {
			get { return m_FuelIncomeDocument.TankId; }
		}

		public IValue<DateTime?> DateTime {
			get { return m_DateTime; }
		}

		public IVolume VolumeIncome { get { return m_FuelIncomeDocument.VolumeIncome; } }

		public IVolume InvoiceVolume { get { return m_FuelIncomeDocument.InvoiceVolume; } }

		public IValue<string> InvoiceNumber { get { return m_FuelIncomeDocument.InvoiceNumber; } }

		public IValue<string> TankerDriver { get { return m_FuelIncomeDocument.TankerDriver; } }

		public IValue<bool?> IsActivated { get { return m_FuelIncomeDocument.IsActivated; } }

		public IValue<bool?> IsInEditingMode { get { return m_IsInEditingMode; } }

		public IValue<bool?> IsActivatedNotEdit { get { return m_IsActivatedNotEdit; } }

		public IValue<Num<CFuelTank>> Num {
			get { return m_FuelTank.Num; }
		}

		public IValue<string> FuelName {
			get { return m_FuelName; }
		}

		public IValue<Color?> FuelColor {
			get { return m_FuelColor; }
		}

		public IValue<bool> IsFuelTankVisible {
			get { return m_IsFuelTankVisible; }
		}

		#endregion

	}

}
