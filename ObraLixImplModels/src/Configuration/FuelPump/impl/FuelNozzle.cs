/*
 * Mirrors one nozzle of a fuel pump, found by pump id and nozzle number, as observable values read
 * from the pump configurator. A refresh looks the pump up through the item source and takes the
 * nozzle by number. It then copies the lock flag, address, real number, ignored overfill, linked
 * tanks and appropriate tanks into local holders. Setters and link changes are not applied
 * locally: they go to the pump configurator and return its result, so local values change only on
 * a later refresh.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.FuelPump;
using CoreCli.Log;
using ObraLix.Models.Helpers;
using Catel.Collections;
using ObraLixImpl.Models.Configuration.Common.impl;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl
{
	/// <summary>
	/// Модель рукава ТРК.
	/// </summary>
	[Serializable]
	internal class FuelNozzle : ConfiguratorModel<CPump, IGkConfigurator<CPump>>, IFuelNozzle
	{
		#region Поля и свойства

		private readonly IGkFuelPumpConfigurator m_GkFuelPumpConfigurator;

		private readonly ValidatableValue<bool?> m_IsLocked = new ValidatableValue<bool?>();

		public IValidatableValue<bool?> IsLocked
		{
			get { return m_IsLocked; }
		}

		private readonly ValidatableValue<uint?> m_NozAddress = new ValidatableValue<uint?>();

		public IValidatableValue<uint?> NozAddress
		{
			get { return m_NozAddress; }
		}

		private readonly ValidatableValue<Num<CNozzle>> m_RealNum = new ValidatableValue<Num<CNozzle>>();

		public IValidatableValue<Num<CNozzle>> RealNum
		{
			get { return m_RealNum; }
		}

		private readonly ValidatableValue<double?> m_IgnoredOverfill = new ValidatableValue<double?>();

		public IValidatableValue<double?> IgnoredOverfill
		{
			get { return m_IgnoredOverfill; }
		}

		public Id<CPump> PumpId { get; private set; }

		public Num<CNozzle> Num { get; private set; }

		/// <summary>
		/// Static, so one holder is shared by every nozzle instance; GetUpdatedLinkedTanks writes
		/// each tank id into it and copies Value out at once.
		/// </summary>
		private static readonly ValidatableValue<Id<CFuelTank>> m_TankId = new ValidatableValue<Id<CFuelTank>>();

		public ObservableCollection<Id<CFuelTank>> LinkedTanks { get; private set; }

		private readonly FastObservableCollection<Id<CFuelTank>> m_AppropriateTankIds = new FastObservableCollection<Id<CFuelTank>>();

		public ObservableCollection<Id<CFuelTank>> AppropriateTankIds { get { return m_AppropriateTankIds; } }
		#endregion

		/// <summary>
		/// Init creates LinkedTanks before Update runs, so a refresh that reaches
		/// UpdateLinkedTanksList already has a collection to diff against.
		/// </summary>
		public FuelNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum, IGkFuelPumpConfigurator GkFuelPumpConfigurator, ILog Log) : base(PumpId, GkFuelPumpConfigurator, Log)
		{
			m_GkFuelPumpConfigurator = GkFuelPumpConfigurator;
			this.PumpId = PumpId;
			Num = NozzleNum;
			Init();
			Update();
		}

		/// <summary>
		/// Two nozzles are equal when both the base Id and the nozzle number match; objects of
		/// other types fall back to base equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			var nozzle = obj as FuelNozzle;
			return nozzle != null ? nozzle.Id == Id && nozzle.Num == Num : base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode() ^ Num.GetHashCode();
		}


		/// <summary>
		/// A null argument returns ArgumentOutOfRange without calling the configurator, whereas
		/// SetNozAddress passes null through.
		/// </summary>
		public Result SetIsLocked(bool? IsLocked)
		{
			return IsLocked.HasValue ? m_GkFuelPumpConfigurator.SetNozzleIsLocked(PumpId, Num, IsLocked.Value) : Result.ArgumentOutOfRange;
		}

		public Result AddLinkedTank(Id<CFuelTank> FuelTankId)
		{
			return m_GkFuelPumpConfigurator.AddNozzleTankLink(PumpId, Num, FuelTankId);
		}

		public Result RemoveLinkedTank(Id<CFuelTank> FuelTankId)
		{
			return m_GkFuelPumpConfigurator.RemoveNozzleTankLink(PumpId, Num, FuelTankId);
		}

		public Result SetNozAddress(uint? NozAddress)
		{
			return m_GkFuelPumpConfigurator.SetNozzleAddress(PumpId, Num, NozAddress);
		}

		public Result SetIgnoredOverfill(double? IgnoredOverfill)
		{
			return IgnoredOverfill.HasValue ? m_GkFuelPumpConfigurator.SetNozzleIgnoredOverfill(PumpId, Num, IgnoredOverfill.Value) : Result.ArgumentOutOfRange;
		}

		/// <summary>
		/// Returns null when the pump is absent or is not an IGkFuelPump, or when it has no nozzle
		/// with this number.
		/// </summary>
		protected override IGkConfiguratorItem FetchItem(IGkConfigurator<CPump> ItemSource)
		{
			var gkFuelPump = ItemSource.FetchItem(PumpId) as IGkFuelPump;
			if (gkFuelPump == null)
			{
				return null;
			}

			var gkFuelNozzle = gkFuelPump.GetNozzle(Num);
			if (gkFuelNozzle == null)
			{
				return null;
			}

			return gkFuelNozzle;
		}

		protected override void UpdateData(IGkConfigurator<CPump> ItemSource)
		{
			var gkFuelNozzle = FetchItem(ItemSource) as IGkFuelNozzle;
			// If the nozzle cannot be found, all local values keep their previous contents.
			if (gkFuelNozzle == null)
			{
				return;
			}

			gkFuelNozzle.GetIsLocked(m_IsLocked);
			gkFuelNozzle.GetNozAddress(m_NozAddress);
			gkFuelNozzle.GetNum(m_RealNum);
			gkFuelNozzle.GetIgnoredOverfill(m_IgnoredOverfill);
			UpdateLinkedTanksList(gkFuelNozzle);
			UpdateModelHelper.UpdateList(m_AppropriateTankIds, gkFuelNozzle.GetAppropriateTanks());
		}

		private void Init()
		{
			LinkedTanks = new ObservableCollection<Id<CFuelTank>>();
		}

		private void UpdateLinkedTanksList(IGkFuelNozzle Data)
		{
			IList<Id<CFuelTank>> linkedTanks = GetUpdatedLinkedTanks(Data);
			// Stale entries are removed and new ones appended, so unchanged tanks keep their
			// place: old {A,B} and new {B,C} remove A, then add C, giving {B,C}. ToList snapshots
			// each difference because Except is lazy and would otherwise enumerate LinkedTanks
			// while it is being modified.
			foreach (Id<CFuelTank> linkedTank in LinkedTanks.Except(linkedTanks).ToList())
			{
				LinkedTanks.Remove(linkedTank);
			}
			foreach (Id<CFuelTank> tank in linkedTanks.Except(LinkedTanks).ToList())
			{
				LinkedTanks.Add(tank);
			}
		}

		private static IList<Id<CFuelTank>> GetUpdatedLinkedTanks(IGkFuelNozzle Data)
		{
			IList<Id<CFuelTank>> result = new List<Id<CFuelTank>>();
			var linkedTanksCount = Data.GetTankLinksCount();

			// Links are read by index from 0 to count minus 1, in the item's order.
			for (int i = 0; i < linkedTanksCount; i++)
			{
				Data.GetLinkedTankId((uint)i, m_TankId);
				result.Add(m_TankId.Value);
			}

			return result;
		}
	}
}
