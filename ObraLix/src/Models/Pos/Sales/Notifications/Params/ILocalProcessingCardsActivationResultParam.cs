/*
 * Parameters for the result of activating a local processing card: the card id and number, the pay
 * mode token, a nullable Result and the limits the card carries.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyLocalProcessingCardsActivationResult
	/// Параметры отображения результатов операции по активации дисконтной карты.</summary>
	public interface ILocalProcessingCardsActivationResultParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<Id<CLocalCard>> CardId { get; }
		IValue<string> CardNumber { get; }
		IValue<Result?> Result { get; }
		ISum TotalSumLimit { get; }
		/// <summary>
		/// Limits per fuel kind, each given both as a sum and as a volume.
		/// </summary>
		ObservableCollection<IFuelLimitInfo> FuelInfos { get; }
		/// <summary>
		/// Fuel kinds kept apart from FuelInfos as conflicting ones.
		/// </summary>
		ObservableCollection<Id<CFuelKind>> ConflictFuelKinds { get; }
	}
}
