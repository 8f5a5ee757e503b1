/*
 * Item categories for sales, stored as int; zero, also the default value, is FRItemUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFnsSellItemTypes : int
	{
		/// <summary>
		/// Numbering runs 0 to 27, skips 28 and 29, then resumes at 30 to 33, so those two numbers
		/// have no name.
		/// </summary>
		FRItemTypeCommodityWithMarking = 33
		,FRItemTypeCommodityWithoutMarking = 32
		,FRItemTypeExciseWithMarking = 31
		,FRItemTypeExciseWithoutMarking = 30
		,FRItemTypeFundsIssuance = 27
		,FRItemTypeCasinoPayment = 26
		,FRItemTypeCsiContributions = 25
		,FRItemTypeCmiContributions = 24
		,FRItemTypeSoleProprietorCMIContributions = 23
		,FRItemTypeCpiContributions = 22
		,FRItemTypeSoleProprietorCPIContributions = 21
		,FRItemTypeConsumption = 20
		,FRItemTypeDeposit = 19
		,FRItemTypeResortTax = 18
		,FRItemTypeTradeTax = 17
		,FRItemTypeInsurance = 16
		,FRItemTypeUnrealized = 15
		,FRItemTypeProperty = 14
		,FRItemTypeOther = 13
		,FRItemTypeCompound = 12
		,FRItemTypeAgent = 11
		,FRItemTypePrepaid = 10
		,FRItemTypeIntellectualProperty = 9
		,FRItemTypeLotteryWinning = 8
		,FRItemTypeLotteryTicket = 7
		,FRItemTypeWinning = 6
		,FRItemTypeBet = 5
		,FRItemTypeService = 4
		,FRItemTypeJob = 3
		,FRItemTypeDuty = 2
		,FRItemTypeGood = 1
		,FRItemUndefined = 0
	}
}
