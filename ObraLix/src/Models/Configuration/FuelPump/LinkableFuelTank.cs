/*
 * Pairs one fuel tank with one nozzle and reports whether the nozzle's LinkedTanks list contains
 * that tank's Id. It subscribes to the list's change notifications and recomputes IsLinked on each
 * change. SetLinked forwards add or remove requests to the nozzle, and Dispose must be called to
 * drop the subscription.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FuelTank;

namespace ObraLix.Models.Configuration.FuelPump
{
	internal class LinkableFuelTank : ModelBase, ILinkableFuelTank
	{
		public LinkableFuelTank(IFuelNozzle Nozzle, IFuelTank Tank)
		{
			m_Nozzle   = Nozzle;
			FuelTank   = Tank;
			m_IsLinked = new DispatcherEditableValue<bool>();
			// Computed before subscribing, so IsLinked is correct from construction even if the
			// list never changes.
			UpdateIsLinked();
			Init();
		}

		private void Init()
		{
			m_Nozzle.LinkedTanks.CollectionChanged += LinkedTanksOnListChanged;
		}

		private void LinkedTanksOnListChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			UpdateIsLinked();
		}

		private void UpdateIsLinked()
		{
			// Compares each entry with the tank Id; an empty list yields false.
			m_IsLinked.Value = m_Nozzle.LinkedTanks.Any(Id => Id == this.FuelTank.Id);
		}

		#region Models

		public static readonly PropertyData FuelTankProperty = RegisterProperty("FuelTank", typeof (IFuelTank));

		public IFuelTank FuelTank { get { return GetValue<IFuelTank>(FuelTankProperty); } private set { SetValue(FuelTankProperty, value); } }

		#endregion

		#region ILinkableFuelTank Members

		private readonly DispatcherEditableValue<bool> m_IsLinked;
		private readonly IFuelNozzle                   m_Nozzle;

		public Result SetLinked(bool IsLinked)
		{
			if (IsLinked)
			{
				// IsLinked is not set here; it changes only through the CollectionChanged handler.
				return m_Nozzle.AddLinkedTank(this.FuelTank.Id);
			}

			return m_Nozzle.RemoveLinkedTank(this.FuelTank.Id);
		}

		public IValue<bool> IsLinked  => m_IsLinked;
		
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			m_Nozzle.LinkedTanks.CollectionChanged -= LinkedTanksOnListChanged;
		}

		#endregion
	}
}
