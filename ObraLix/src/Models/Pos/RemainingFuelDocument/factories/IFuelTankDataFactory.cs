/*
 * Builds a fuel tank data item from a tank id, document id and remaining-fuel manager.
 */
using CoreCs.BaseTypes;

using VelveTo.SalesManager.RemainingFuelManager;

namespace ObraLix.Models.Pos.RemainingFuelDocument.factories {
	public interface IFuelTankDataFactory {
		#region public: operations api

		IFuelTankData CreateItem(Id<CFuelTank> FuelTankId, Id<CDocument> Id, IGkSalesRemainingFuelManager SalesRemainingFuelManager);

		#endregion
		}
	}
