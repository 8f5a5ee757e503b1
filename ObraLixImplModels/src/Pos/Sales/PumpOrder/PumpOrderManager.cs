/*
 * Keeps, for each fuel pump known to the fuel pumps manager, a PumpOrders set holding the fuel
 * purchases from active baskets that are bound to that pump, and keeps those sets in step with
 * basket changes. Setup waits until the pumps manager is ready. It then hooks pump add and delete
 * events, creates one PumpOrders per pump, and only after that hooks basket events and scans the
 * existing baskets. Each basket change raises two events. Before the change, orders about to go
 * stale are dropped. After it, moved purchases are re-homed, stale ones removed and new ones
 * added, and AffectedPurchasesDetector picks which purchases are affected. Unknown pump ids are
 * logged as errors and skipped, not thrown.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCli.Log;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

using System;

namespace ObraLixImpl.Models.Pos.Sales.PumpOrder
{
	internal class PumpOrderManager : IPumpOrderManager
	{
		/// <summary>
		/// One entry per pump currently registered through AddFuelPump; RemoveFuelPump disposes the
		/// entry and deletes it.
		/// </summary>
		private readonly Dictionary<Id <CPump>, PumpOrders> m_PumpPurchases = new Dictionary<Id <CPump>, PumpOrders>();
		private readonly ISalesBasketManager m_BasketManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;
		private readonly ILog m_Log;
		/// <summary>
		/// Set by InitFuelPumps after the first pass over existing pumps, so the per-pump rescans
		/// in AddFuelPump return early during that pass and baskets are scanned once at the end.
		/// </summary>
		private bool m_PumpsInitialized;
		private readonly AffectedPurchasesDetector m_AffectedPurchasesDetector;

		public PumpOrderManager(ISalesBasketManager BasketManager, IFuelPumpsManager FuelPumpsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("BasketManager", BasketManager);
			Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
			Catel.Argument.IsNotNull("Log", Log);

			// The detector reads the same basket manager to decide which purchases each update
			// adds, moves or removes.
			m_AffectedPurchasesDetector = new AffectedPurchasesDetector(BasketManager);
			m_BasketManager = BasketManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_Log = Log;

			// If the pumps manager is not ready yet, all setup is deferred to its ManagerReady
			// event, and no pump or basket events are hooked until then.
			if (m_FuelPumpsManager.IsManagerReady)
				InitFuelPumps();
			else
			{
				if (m_Log.IsTrace())
					m_Log.Trace("Waiting for PumpsManager ready");

				m_FuelPumpsManager.ManagerReady += FuelPumpsManagerOnManagerReady;
			}
		}

		public IPumpOrders GetPurchasesOnPump(Id<CPump> PumpId)
		{
			PumpOrders orders;

			if (!m_PumpPurchases.TryGetValue(PumpId, out orders))
			{
				if (m_Log.IsError())
					m_Log.Error("GetPurchasesOnPump() - Pump {0}: Invalid pump", PumpId);
			}

			// An unknown pump id gives PumpOrders.Invalid instead of null, so callers need no null
			// check.
			return orders ?? PumpOrders.Invalid;
		}

		/// <summary>
		/// Unhooks every event this class may have subscribed to.
		/// </summary>
		public void Dispose()
		{
			m_FuelPumpsManager.Added-=FuelPumpsManagerOnAdded;
			m_FuelPumpsManager.Deleted-=FuelPumpsManagerOnDeleted;
			m_FuelPumpsManager.ManagerReady-=FuelPumpsManagerOnManagerReady;
			m_BasketManager.ItemsListChanged-=BasketManagerOnItemsListChanged;
			m_BasketManager.ItemsListChanging-=BasketManagerOnItemsListChanging;
		}

		/// <summary>
		/// Subscribes on basket events, adds already created orders on pumps
		/// </summary>
		void SubscribeToBasketsChanges()
		{
			using (m_Log.DebugRegion("SubscribeToBasketsChanges()"))
			{
				m_BasketManager.ItemsListChanged += BasketManagerOnItemsListChanged;
				m_BasketManager.ItemsListChanging += BasketManagerOnItemsListChanging;

				AddPurchasesFromActiveBaskets();
			}
		}

		/// <summary>
		/// Looks through active baskets and adds all found purchases to pumps
		/// </summary>
		void AddPurchasesFromActiveBaskets()
		{
			using (m_Log.DebugRegion("AddPurchasesFromActiveBaskets()"))
			{
				if (!m_PumpsInitialized)
					return;

				// Baskets whose IsLegacyEmpty value is true are skipped, and each fuel purchase is
				// paired with its basket before being filed under its pump.
				m_BasketManager.ActiveBaskets
					.Where(Basket => !Basket.IsLegacyEmpty.GetVal())
					.SelectMany(SelectFuelPurchases)
					.ForEach(Pair=>AddPurchase(Pair.Basket, Pair.Purchase));
			}
		}

		/// <summary>
		/// Pumps manager is ready
		/// </summary>
		void FuelPumpsManagerOnManagerReady(object Sender, EventArgs Args)
		{
			using (m_Log.DebugRegion("FuelPumpsManagerOnManagerReady()"))
				InitFuelPumps();
		}

		/// <summary>
		/// Adds all pumps to the pumps manager
		/// Subscribe on baskets manager events
		/// </summary>
		void InitFuelPumps()
		{
			using (m_Log.DebugRegion("InitFuelPumps()"))
			{
				m_FuelPumpsManager.Added+=FuelPumpsManagerOnAdded;
				m_FuelPumpsManager.Deleted+=FuelPumpsManagerOnDeleted;

				// Each AddFuelPump call here reaches AddPurchasesFromActiveBaskets, which does
				// nothing while the flag is still false.
				m_FuelPumpsManager.Items.ForEach(AddFuelPump);
				m_PumpsInitialized = true;
				// Basket events are hooked only after the pump entries exist, so AddPurchase can
				// find the pump for each purchase.
				SubscribeToBasketsChanges();
			}
		}

		/// <summary>
		/// Pump is removed from pump manager
		/// </summary>
		void FuelPumpsManagerOnDeleted(object Sender, ManagerItemChangeEventArg<IFuelPump> Args)
		{
			using (m_Log.DebugRegion("FuelPumpsManagerOnDeleted()"))
				RemoveFuelPump(Args.Item);
		}

		/// <summary>
		/// Pump is added to pump manager
		/// </summary>
		void FuelPumpsManagerOnAdded(object Sender, ManagerItemChangeEventArg<IFuelPump> Args)
		{
			using (m_Log.DebugRegion("FuelPumpsManagerOnAdded()"))
				AddFuelPump(Args.Item);
		}

		private void AddOrders(IList<BasketPurchasePair> Purchases)
		{
			foreach (var pair in Purchases)
				AddPurchase(pair.Basket, pair.Purchase);
		}
		/// <summary>
		/// Fires before the basket list changes, so orders are removed while the detector can still
		/// see the old state.
		/// </summary>
		void BasketManagerOnItemsListChanging(object Sender, ItemsListChangedEventArgs Args)
		{
			var update = UpdateWrapper.ToBasketManagerUpdate(Args.Data);
			RemoveOrders(m_AffectedPurchasesDetector.GetCandidatesToRemoveOldOrders(update));
		}

		/// <summary>
		/// Event received. Checks if basket storage qualifies to calculating new orders
		/// </summary>
		void BasketManagerOnItemsListChanged(object Sender, ItemsListChangedEventArgs Args)
		{
			var update = UpdateWrapper.ToBasketManagerUpdate(Args.Data);
			// Update runs first: it takes a purchase off every other pump before it is re-added to
			// its current pump. Removals and new additions follow.
			UpdateOrders(m_AffectedPurchasesDetector.GetCandidatesToUpdateOrders(update));
			RemoveOrders(m_AffectedPurchasesDetector.GetCandidatesToRemoveOldOrders(update));
			AddOrders(m_AffectedPurchasesDetector.GetCandidatesToNewOrders(update));
		}

		private void UpdateOrders(IList<BasketPurchasePair> CandidatesToUpdate)
		{
			foreach (var pair in CandidatesToUpdate)
				UpdatePurchase(pair.Basket,pair.Purchase);
		}

		private void RemoveOrders(List<BasketPurchasePair> CandidatesToRemoveOrders)
		{
			foreach (var pair in CandidatesToRemoveOrders)
				RemovePurchase(pair.Basket, pair.Purchase);
		}

		IEnumerable<BasketPurchasePair> SelectFuelPurchases(IBasket Basket)
		{
			// ToList builds the pairs at once instead of leaving a lazy query over the basket's
			// purchases.
			return Basket.Purchases.OfType <IFuelPurchase>().Select(Purchase => new BasketPurchasePair(Basket,Purchase)).ToList();
		}

		void AddPurchase(IBasket Basket, IFuelPurchase Purchase)
		{
			// Baskets that SaleBasketSpec does not qualify for orders are ignored with no log
			// entry.
			if (!SaleBasketSpec.IsQualifiedToAddOrder(Basket))
				return;

			Id<CPump> pumpId = Purchase.PumpId;

			PumpOrders pump;
			if (!m_PumpPurchases.TryGetValue(pumpId, out pump))
			{
				if (m_Log.IsError())
					m_Log.Error("AddPurchase() - Pump {0}: Invalid pump", pumpId);
				return;
			}

			m_Log.Debug("AddPurchase() - adding {0} purchase to {1} pump", Purchase.Id, pumpId);
			pump.Add(Basket, Purchase);
		}

		void UpdatePurchase(IBasket Basket, IFuelPurchase Purchase)
		{
			m_Log.Debug("UpdatePurchase() - Removing purchse from pumps");
			// Removes the purchase from every pump except the one its PumpId now names. For
			// example, a purchase moved from pump 1 to pump 2 is removed from pump 1 and then
			// added to pump 2.
			m_PumpPurchases.Values
				.ForEach(PumpOrders=>
				{
					if (PumpOrders.PumpId != Purchase.PumpId)
						PumpOrders.Remove(Purchase);
				});

			m_Log.Debug("UpdatePurchase() - adding purchase to pump");
			AddPurchase(Basket,Purchase);
		}

		void RemovePurchase(IBasket Basket, IFuelPurchase Purchase)
		{
			if (!SaleBasketSpec.IsQualifiedToRemoveOrder(Basket))
				return;

			Id<CPump> pumpId = Purchase.PumpId;

			PumpOrders pump;
			if (!m_PumpPurchases.TryGetValue(pumpId, out pump))
			{
				if (m_Log.IsError())
					m_Log.Error("RemovePurchase() - Pump {0}: Invalid pump", pumpId);
				return;
			}

			m_Log.Debug("RemovePurchase() - removing {0} purchase from {1} pump", Purchase.Id, pumpId);
			pump.Remove(Purchase);
		}

		void AddFuelPump(IFuelPump Pump)
		{
			// A pump id that is already registered is logged and ignored, so its existing orders
			// are kept.
			if (m_PumpPurchases.ContainsKey(Pump.Id))
			{
				if (m_Log.IsError())
					m_Log.Error("AddFuelPump() - Pump already added");
				return;
			}

			m_Log.Debug("AddFuelPump() - Adding pump {0}", Pump.Id);
			// Each pump's orders get their own log, derived from this manager's log.
			m_PumpPurchases.Add(Pump.Id, new PumpOrders(Pump.Id, m_Log.DuplicateAdd("PumpOrders")));

			m_Log.Debug("AddFuelPump() - refresh purchase list");
			// Fills the new pump with purchases already sitting in active baskets.
			AddPurchasesFromActiveBaskets();
		}

		void RemoveFuelPump(IFuelPump Pump)
		{
			PumpOrders pump;
			if (!m_PumpPurchases.TryGetValue(Pump.Id, out pump))
			{
				if (m_Log.IsError())
					m_Log.Error("RemoveFuelPump() - Removing non-existant pump");
				return;
			}
			m_Log.Debug("RemoveFuelPump() - Removing pump {0}", Pump.Id);
			// The orders object is disposed before its dictionary entry is removed.
			pump.Dispose();
			m_PumpPurchases.Remove(Pump.Id);
		}
	}
}
