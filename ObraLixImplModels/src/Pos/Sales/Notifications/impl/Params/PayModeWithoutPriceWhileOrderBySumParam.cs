/*
 * Mirrors a pay-mode-change notification into observable values: the old and new pay mode ids,
 * plus one entry per affected purchase with its order sum, volume and base price. UpdateImpl reads
 * both ids from the parameter block, then reconciles the purchase list by purchase id. The
 * reconcile adds entries for new ids, drops entries whose ids are gone and refreshes the rest in
 * place, so surviving entries keep their identity. Each nested FuelPurchaseInfo reads its three
 * values from the same block, looked up by its own purchase id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class PayModeWithoutPriceWhileOrderBySumParam : ParamsBase, IPayModeWithoutPriceWhileOrderBySumParam
	{
		public PayModeWithoutPriceWhileOrderBySumParam(ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification,
		                                               IGkBasketNotifications GkBasketNotification, ILog Log)
			: base(Notification, GkBasketNotification, Log)
		{
		}
		
		public IValue<Id<CPayMode>> OldPayModeId
		{
			get
			{
				return m_OldPayModeId;
			}
		}
		
		public IValue<Id<CPayMode>> NewPayModeId
		{
			get
			{
				return m_NewPayModeId;
			}
		}
		
		public ObservableCollection<IFuelPurchaseInfo> Purchases
		{
			get
			{
				return m_Purchases;
			}
		}
		
		protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
		{
			IGkPayModeWithoutPriceWhileOrderBySumParams data = GkBasketNotification.GetPayModeWithoutPriceWhileOrderBySumParam();
			// The getters write into the existing value objects rather than replacing them, so
			// anything holding OldPayModeId or NewPayModeId sees the new ids through the same
			// instance.
			data.GetOldPayModeId(m_OldPayModeId);
			data.GetNewPayModeId(m_NewPayModeId);
			
			// Ids are read by index from 0 to count minus 1. With a count of 0 the list stays
			// empty and every held purchase counts as missing.
			var purchaseIds = new List<Id<CPurchase>>();
			for (uint i = 0, count = data.GetOrdersCount(); i < count; i++)
			{
				purchaseIds.Add(data.GetPurchaseId(i));
			}
			
			// Held entries are matched to the new id list by PurchaseId. The three results drive
			// the add, remove and in-place update steps below.
			var added = DiffResolver.Added(m_Purchases, purchaseIds, info => info.PurchaseId);
			var removed = DiffResolver.Removed(m_Purchases, purchaseIds, info => info.PurchaseId);
			var updated = DiffResolver.Updated(m_Purchases, purchaseIds, info => info.PurchaseId);
			// Each new entry is built from the same data block, so its sum, volume and price are
			// filled before it reaches the collection.
			added.ForEach(t => m_Purchases.Add(new FuelPurchaseInfo(t, data)));
			removed.ForEach(t => m_Purchases.Remove(t));
			// The cast reaches Update, which IFuelPurchaseInfo does not expose. It relies on each
			// held entry being a FuelPurchaseInfo, as every entry added here is.
			updated.ForEach(t => ((FuelPurchaseInfo)t).Update(data));
		}
		
		private readonly ObservableCollection<IFuelPurchaseInfo> m_Purchases = new ObservableCollection<IFuelPurchaseInfo>();
		
		private readonly UpdatableValue<Id<CPayMode>> m_OldPayModeId = new UpdatableValue<Id<CPayMode>>();
		
		private readonly UpdatableValue<Id<CPayMode>> m_NewPayModeId = new UpdatableValue<Id<CPayMode>>();
		
		private class FuelPurchaseInfo : ObraLix.ViewModels.ObservableObjectBase, IFuelPurchaseInfo
		{
			public FuelPurchaseInfo(Id<CPurchase> PurchaseId, IGkPayModeWithoutPriceWhileOrderBySumParams Params)
			{
				this.PurchaseId = PurchaseId;
				// Reading the values in the constructor means an entry is complete the moment it
				// exists, with no separate fill step.
				Update(Params);
			}
			
			public Id<CPurchase> PurchaseId { get; private set; }
			
			public ISum OrderSum
			{
				get
				{
					return m_Sum;
				}
			}
			
			public IVolume OrderVolume
			{
				get
				{
					return m_Volume;
				}
			}
			
			public IPrice OrderBasePrice
			{
				get
				{
					return m_Price;
				}
			}
			
			/// <summary>
			/// Values are written into the same Sum, Volume and Price instances on every call.
			/// Bindings to OrderSum, OrderVolume and OrderBasePrice therefore follow changes
			/// without re-reading the properties.
			/// </summary>
			public void Update(IGkPayModeWithoutPriceWhileOrderBySumParams Params)
			{
				Params.GetOrderSum(PurchaseId, m_Sum);
				Params.GetVolume(PurchaseId, m_Volume);
				Params.GetOrderBasePrice(PurchaseId, m_Price);
			}
			
			private readonly Sum m_Sum = new Sum();
			
			private readonly Volume m_Volume = new Volume();
			
			private readonly Price m_Price = new Price();
		}
	}
}
