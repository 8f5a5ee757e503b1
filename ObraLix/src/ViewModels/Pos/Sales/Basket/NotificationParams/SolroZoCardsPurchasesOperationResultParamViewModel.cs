/*
 * View model for the result notification of a card purchase operation. It exposes card number,
 * card type, reply text and result straight from the model. Purchases mirrors Params.Purchases as
 * PurchaseInfo wrappers, built by ObservableCollectionMapper with the fuel kinds manager and goods
 * list.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class SolroZoCardsPurchasesOperationResultParamViewModel :
		BaseNotificationParamViewModel <ISolroZoCardsPurchasesOperationResultParam>
	{
		/// <summary>
		/// Captured by the mapping lambda, which is called for each purchase item.
		/// </summary>
		private readonly IFuelKindsManager m_FuelKindsManager;

		public SolroZoCardsPurchasesOperationResultParamViewModel(
			ISolroZoCardsPurchasesOperationResultParam Param, IFuelKindsManager FuelKindsManager,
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
			// The mapper behind Purchases is disposed with this view model, so its subscription to
			// the model collection ends with it.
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

		public IValue <string> ReplyText
		{
			get { return Params.ReplyText; }
		}

		/// <summary>
		/// Raw result value from the model, with no mapping applied.
		/// </summary>
		public IValue <Result?> Result
		{
			get { return Params.Result; }
		}

		public ObservableCollection <PurchaseInfo> Purchases { get; private set; }
	}
}
