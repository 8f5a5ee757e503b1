/*
 * Presents a fuel income event for display. The constructor resolves the event's fuel id and tank
 * id into the fuel's short name and the tank's number through the two managers. The properties
 * forward the event's actual and invoice measurements, its text fields and its current and
 * previous tank state lists straight from the event object. When a lookup finds nothing, the
 * matching value holder keeps its default and no error is raised.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using System.Collections.Generic;
	using Catel;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Pos.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;

	/// <summary> View model of the <see cref="IFuelIncomeEventInfo"/>. </summary>
	public class FuelIncomeEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelIncomeEventInfo m_Info;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		/// <summary>
		/// Null when the id in m_Info matches no catalogue item. Only the constructor reads these,
		/// and only after a null check.
		/// </summary>
		private readonly IFuelKind m_FuelKind;
		private readonly IFuelTank m_FuelTank;
		/// <summary>
		/// Filled once in the constructor and then exposed through FuelName and TankNum.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

		public FuelIncomeEventInfoViewModel(IFuelIncomeEventInfo Info, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager)
		{
			// The checks run before any lookup, so a null argument fails here and not inside
			// FindItem.
			Argument.IsNotNull("Info", Info);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_Info = Info;
			m_FuelKindsManager = FuelKindsManager;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelKind = m_FuelKindsManager.FindItem(m_Info.FuelId);
			m_FuelTank = m_FuelTanksManager.FindItem(m_Info.TankId);

			if (m_FuelKind != null)
			{
				m_FuelName.Value = m_FuelKind.ShortName;
			}

			if (m_FuelTank != null)
			{
				m_TankNum.Value = m_FuelTank.Num.GetVal();
			}
		}

		public IValue<string> FuelName
		{
			get { return m_FuelName; }
		}

		public IValue<Num<CFuelTank>> TankNum
		{
			get { return m_TankNum; }
		}

		/// <summary>
		/// This and the following properties read m_Info on every get. No figure or text is copied
		/// into this class.
		/// </summary>
		public double ActualVolume
		{
			get { return m_Info.ActualVolume; }
		}

		public double ActualDensity
		{
			get { return m_Info.ActualDensity; }
		}

		public double ActualTemp
		{
			get { return m_Info.ActualTemp; }
		}

		public double InvoiceVolume
		{
			get { return m_Info.InvoiceVolume; }
		}

		public double InvoiceMass
		{
			get { return m_Info.InvoiceMass; }
		}

		public double InvoiceTemp
		{
			get { return m_Info.InvoiceTemp; }
		}

		public string InvoiceNumber
		{
			get { return m_Info.InvoiceNumber; }
		}

		public string InvoiceDate
		{
			get { return m_Info.InvoiceDate; }
		}

		public string Driver
		{
			get { return m_Info.Driver; }
		}

		public string TruckNumber
		{
			get { return m_Info.TruckNumber; }
		}

		public string Comment
		{
			get { return m_Info.Comment; }
		}

		public List<ICurrentTankStateSubEventInfo> TankState
		{
			get { return m_Info.TankState; }
		}

		public List<IPreviousTankStateSubEventInfo> PrevTankState
		{
			get { return m_Info.PrevTankState; }
		}
	}
}
