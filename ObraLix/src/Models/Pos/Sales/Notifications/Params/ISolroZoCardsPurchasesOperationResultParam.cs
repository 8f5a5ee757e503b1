using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifySolroZoCardsPurchasesOperationResult
	/// Параметры отображения результатов операций по резервированию/продаже товаров/услуг по карте.</summary>
	public interface ISolroZoCardsPurchasesOperationResultParam: ISolroZoCardsResultParam {
		IValue<PurchaseOperationKind?> Kind { get; }
		ObservableCollection<IPurchaseInfo> Purchases { get; }
	}
}
