/*
 * Extends the card result parameters with the card balance: total available bonuses, total sum
 * limit, departments and fuel kind limits. Conflicting departments and conflicting fuel kinds are
 * listed separately.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISolroZoCardsCardBalanceResultParam: ISolroZoCardsResultParam {
		ISum TotalAvailableBonuses { get; }
		ISum TotalSumLimit { get; }
		ObservableCollection<Id<CDepartment>> Departments { get; }
		ObservableCollection<Id<CDepartment>> ConflictDepartments { get; }
		ObservableCollection<IFuelLimitInfo> FuelInfos { get; }
		ObservableCollection<Id<CFuelKind>> ConflictFuelKinds { get; }
	}
}
