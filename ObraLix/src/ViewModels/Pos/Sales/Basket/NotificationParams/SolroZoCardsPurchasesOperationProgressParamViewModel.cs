/*
 * View model for the progress notification of a card purchase operation, exposing card number and
 * type from the model. Purchases mirrors Params.Purchases through ObservableCollectionMapper,
 * wrapping each IPurchaseInfo in a PurchaseInfo. Each PurchaseInfo resolves its fuel kind id and
 * article through ManagerBasedItemMapper instances. When a mapper's callback runs, FuelKind or
 * Good is stored and a property change is raised. Other purchase values pass straight through from
 * the model. The collection mapper and the item mappers are registered as disposables, so they are
 * released with their owner.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Fuel;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class SolroZoCardsPurchasesOperationProgressParamViewModel :
		BaseNotificationParamViewModel <ISolroZoCardsPurchasesOperationProgressParam>
	{
		/// <summary>
		/// Kept for the mapping lambda, which runs for each purchase item the mapper wraps.
		/// </summary>
		private readonly IFuelKindsManager m_FuelKindsManager;

		public SolroZoCardsPurchasesOperationProgressParamViewModel(
			ISolroZoCardsPurchasesOperationProgressParam Param,
			IFuelKindsManager FuelKindsManager,
			IGoodsList GoodsList,
			IGkCommandFactory CommandFactory, ILog Log) : base(Param, CommandFactory, Log)
		{
			Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			/////////////////////////////////////////////////////////////////////////////////////

			m_FuelKindsManager = FuelKindsManager;

			/////////////////////////////////////////////////////////////////////////////////////

			Purchases = new ObservableCollectionMapper <PurchaseInfo, IPurchaseInfo>
			(
				Params.Purchases,
				Info => new PurchaseInfo(Info, m_FuelKindsManager, GoodsList)
			);
			// The cast is needed because the property is typed as ObservableCollection, while the
			// object behind it is the mapper.
			RegisterDisposable((System.IDisposable)Purchases);
		}

		public IValue <string> CardNumber
		{
			get { return Params.CardNumber; }
		}

		public IValue <TSolroZoCardsTypes?> CardType
		{
			get { return Params.CardType; }
		}

		public ObservableCollection <PurchaseInfo> Purchases { get; private set; }
	}

	/// <summary>
	/// Wraps one IPurchaseInfo for display, adding the resolved fuel kind and good.
	/// </summary>
	public class PurchaseInfo : ObservableObjectBase
	{
		private readonly IPurchaseInfo m_PurchaseInfo;

		public PurchaseInfo(IPurchaseInfo PurchaseInfo, IFuelKindsManager FuelKindsManager,
			IGoodsList GoodsList)
		{
			Catel.Argument.IsNotNull("GoodsManager", PurchaseInfo);
			Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			//////////////////////////////////////////////////////////////////////////////////////////////////

			m_PurchaseInfo = PurchaseInfo;

			//////////////////////////////////////////////////////////////////////////////////////////////////

			RegisterDisposable(new ManagerBasedItemMapper <IFuelKind, CoreCs.BaseTypes.CFuelKind>(
				m_PurchaseInfo.FuelKindId, NullFuelKind.Instance,
				Kind =>
				{
					// NullFuelKind.Instance is handed to the mapper as its fallback value. This
					// callback replaces FuelKind with whatever the mapper resolves.
					FuelKind = Kind;
					RaisePropertyChanged("FuelKind");
				}, FuelKindsManager));

			//////////////////////////////////////////////////////////////////////////////////////

			RegisterDisposable(new ManagerBasedItemMapper <IGoodData, CoreCs.BaseTypes.CGoods>(
				m_PurchaseInfo.Article, NullGoodData.Instance,
				Good =>
				{
					// The prefix this is required because the lambda parameter Good shadows the
					// property.
					this.Good = Good;
					RaisePropertyChanged("Good");
				}, GoodsList));
		}

		/// <summary>
		/// Null until the fuel kind mapper first invokes its callback.
		/// </summary>
		public IFuelKind FuelKind { get; private set; }

		public IGoodData Good { get; private set; }

		#region Members of IPurchaseInfo

		/// <summary>
		/// These members return the wrapped model's objects unchanged, so no change notification is
		/// raised here.
		/// </summary>
		public IValue <bool?> IsFuel
		{
			get { return m_PurchaseInfo.IsFuel; }
		}

		public IValue <bool?> IsGood
		{
			get { return m_PurchaseInfo.IsGood; }
		}

		public CoreCs.Units.common.v2.concrete.ISum BonusCount
		{
			get { return m_PurchaseInfo.BonusCount; }
		}

		public CoreCs.Units.common.v2.concrete.ISum BonusCountAdd
		{
			get { return m_PurchaseInfo.BonusCountAdd; }
		}

		public CoreCs.Units.common.v2.concrete.ISum BonusCountSub
		{
			get { return m_PurchaseInfo.BonusCountSub; }
		}

		public CoreCs.Units.common.v2.concrete.IPrice BPrice
		{
			get { return m_PurchaseInfo.BPrice; }
		}

		public CoreCs.Units.common.v2.concrete.IQuantity Quantity
		{
			get { return m_PurchaseInfo.Quantity; }
		}

		public CoreCs.Units.common.v2.concrete.ISum SaleSum
		{
			get { return m_PurchaseInfo.SaleSum; }
		}

		/// <summary>
		/// The model's collection is returned as is, without being wrapped in view models.
		/// </summary>
		public ObservableCollection <IDiscountInfo> Discounts
		{
			get { return m_PurchaseInfo.Discounts; }
		}

		#endregion
	}
}
