using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public enum PurchaseOperationKind {
		Unknown,
		Reserve,
		Selling,
		Revert
	}

	/// <summary>
	/// Тип оповещения TSalesBasketNotifySolroZoCardsPurchasesOperationProgress
	/// Параметры отображения операций по резервированию/продаже товаров и услуг по карте.</summary>
	public interface ISolroZoCardsPurchasesOperationProgressParam:IParams {
		IValue<string> CardNumber { get; }
		IValue<TSolroZoCardsTypes?> CardType { get; }
		IValue<PurchaseOperationKind?> Kind { get; }
		ObservableCollection<IPurchaseInfo> Purchases { get; }
	}
}
