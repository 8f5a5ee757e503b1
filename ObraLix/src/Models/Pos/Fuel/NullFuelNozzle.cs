/*
 * Provides one shared do-nothing fuel nozzle and a test for it. A static constructor creates the
 * single Instance and gives it an empty linked-tank list. Every identifier reads Invalid and every
 * flag false, and each counter property returns one of two shared null counters. The set actions
 * return Err_Common without changing anything. FuelNozzleExt.IsNullObject recognises the
 * placeholder by reference, so only that Instance counts.
 */
namespace ObraLix.Models.Pos.Fuel
{
	using System.Collections.ObjectModel;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCs.Units.common.v2;
	using CoreCs.Units.common.v2.concrete;

	using CoreCli;
	using ObraLix.Models.Common;

	using VelveTo.SalesManager;


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal class NullFuelNozzle :
		ObraLix.Models.Pos.Common.NullPosModelBase<CoreCs.BaseTypes.CNozzle>,
		IFuelNozzle
	{

		//==========================================================================================

		private readonly static NullFuelNozzleCounter m_NullFuleNozzleCounter = new NullFuelNozzleCounter();
		/// <summary>
		/// Static field initializers run before the static constructor body, so both shared
		/// counters exist before Instance is built.
		/// </summary>
		private readonly static NullCounter m_NullCounter = new NullCounter();

		/// <summary>Self object.</summary>
		public static NullFuelNozzle Instance { get; private set; }

		static NullFuelNozzle()
		{
			Instance = new NullFuelNozzle();
			// LinkedTanks has a private setter, so it is set only here; since it is one collection
			// on a shared object, anything added to it is seen by every user of Instance.
			Instance.LinkedTanks = new ObservableCollection<Id<CFuelTank>>();
		}// static NullFuelNozzle()

		//==========================================================================================

		#region IUpdatableModel<CNozzle> Members

		public IValue< Num<CNozzle> > Num { get { return m_ValueFuelNozzleNum; } }
		#endregion// IUpdatableModel<CNozzle> Members

		//==========================================================================================

		#region Fields

		public Id<CPump> PumpId { get { return Id<CPump>.Invalid; } }
		public Id<CFuelTank> TankId { get { return Id<CFuelTank>.Invalid; } }
		public IValue<Id<CFuelTank>> TankIdVal { get { return m_ValueFuelTankId; } }
		
		public IValue<bool> IsLocked { get { return m_ValueBoolFalse; } }
		public bool IsTaken { get { return false; } }

		public bool IsActive { get { return false; } }

		#region Counters

		/// <summary>
		/// ActualCounter and ShiftBeginCounter return the same object, so they compare equal by
		/// reference.
		/// </summary>
		public IFuelNozzleCounter ActualCounter { get { return m_NullFuleNozzleCounter; } }
		public IFuelNozzleCounter ShiftBeginCounter { get { return m_NullFuleNozzleCounter; } }

		public ICounter SalesNozzleCounter { get { return m_NullCounter; } }
		public ICounter CorrectionNozzleCounter { get { return m_NullCounter; } }

		#region Monitoring

		public ICounter NozzleShiftChange { get { return m_NullCounter; } }
		public ICounter NozzleShiftDifference { get { return m_NullCounter; } }
		#endregion// Monitoring
		#endregion// Counters

		public ObservableCollection<Id<CFuelTank>> LinkedTanks { get; private set; }

		public IValue<Num<CPump>> PumpNum { get { return m_ValueFuelPumpNum; } }
		public IValue<Num<CFuelTank>> TankNum { get { return m_ValueFuelTankNum; } }
		public IValue<string> FuelKindName { get { return m_ValueStringEmpty; } }
		#endregion// Fields

		//------------------------------------------------------------------------------------------

		#region Actions

		public Result SetCounterValue(double CounterValue) { return Result.Err_Common; }
		/// <summary>
		/// Like SetCounterValue, this rejects the call with Err_Common and stores nothing, so
		/// TankId stays Invalid.
		/// </summary>
		public Result SetCurrentLink(Id<CFuelTank> TankLinkId) { return Result.Err_Common; }

		/// <summary>
		/// Ignores the number, so IsActive stays false.
		/// </summary>
		public void UpdateIsActiveNum(Num<CNozzle> ActiveNozzleNum)
		{
		}// public void UpdateIsActiveNum(Num<CNozzle> ActiveNozzleNum)
		#endregion// Actions
	}

	/// <summary>Fuel nozzle extension.</summary>
	public static class FuelNozzleExt
	{
		/// <summary>Is null object check.</summary>
		/// <param name="FuelNozzle">Fuel nozzle.</param>
		public static bool IsNullObject(this IFuelNozzle FuelNozzle)
		{
			// This is a reference comparison: a separately created NullFuelNozzle, or any other
			// nozzle, returns false.
			return object.ReferenceEquals(FuelNozzle, NullFuelNozzle.Instance);
		}// public static bool IsNullObject(this IFuelNozzle FuelNozzle)
	}
}
