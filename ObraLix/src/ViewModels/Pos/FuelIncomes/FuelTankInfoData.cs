/*
 * Exposes a fuel tank's Id and Num plus the name and color of its fuel kind as dispatcher-backed
 * values. The constructor registers a mapper given the tank's FuelKindId, the null kind and
 * SetFuelKind as its callback. SetFuelKind moves the PropertyChanged subscription to the new kind,
 * and Update copies its ShortName and Color. OnDisposing removes the last subscription.
 */
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Catel;
using Catel.Logging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;

namespace ObraLix.ViewModels.Pos.FuelIncomes {
	public class FuelTankInfoData : ObservableObjectBase, IFuelTankInfoData {

		#region references

		private readonly IFuelTank m_FuelTank;

		private IFuelKind m_FuelKind;

		private IFuelKindsManager m_FuelKindsManager;

		#endregion

		#region inner data

		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Color?> m_FuelColor = new DispatcherEditableValue<Color?>();

		#endregion
		
		#region constructor

		public FuelTankInfoData(IFuelTank FuelTank, IFuelKindsManager FuelKindsManager) {
			Argument.IsNotNull("FuelTank", FuelTank);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			m_FuelKindsManager = FuelKindsManager;
			m_FuelTank = FuelTank;
			// The mapper is not kept in a field; it is only handed to RegisterDisposable.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager));
		}

		protected override void OnDisposing() {
			if ((m_FuelKind != null) && !(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
		}

		#endregion

		/// <summary>
		/// The null kind is never subscribed, so only a real kind's handler is removed before
		/// switching.
		/// </summary>
		private void SetFuelKind(IFuelKind FuelKind) {
			if ((m_FuelKind != null) && !(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
			m_FuelKind = FuelKind;
			if (!(m_FuelKind is NullFuelKind))
				m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;
			Update();
		}

		private void FuelKindOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args) {
			Update();
		}

		/// <summary>
		/// Runs on every kind switch and on any property change of the kind, refreshing both values
		/// whichever property changed.
		/// </summary>
		private void Update() {
			m_FuelName.Value = m_FuelKind.ShortName;
			m_FuelColor.Value = m_FuelKind.Color;
		}

		#region IFuelTankInfoData implementation

		public Id<CFuelTank> Id {
			get { return m_FuelTank.Id; }
		}

		public IValue<Num<CFuelTank>> Num {
			get { return m_FuelTank.Num; }
		}

		public IValue<string> FuelName {
			get { return m_FuelName; }
		}

		public IValue<Color?> FuelColor {
			get { return m_FuelColor; }
		}

		#endregion
	}

}
