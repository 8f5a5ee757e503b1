using System;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.LocalProcessing.CardsManager
{
	//# #
	public interface IGkSalesCardsManager : VelveTo.IGkManager
	{
		//########################################################################
		// Получение общего числа карт в системе
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetCardsCount();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ReturnResultCodes = rcArrayOutOfRange
		IGkCard GetCardByIndex(uint Index);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ReturnErrorStamp = ecLNOTF
		IGkCard GetCardById(Id<CLocalCard> CardId);

		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserViewCardData(IUpdatableValue<Result?> Value);

		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserEditCardData(IUpdatableValue<Result?> Value);

		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLINCOMPLETE | ecLNOTF
		//# ReturnResultCodes = rcARRAY_ITEMS_DUPLICATED | rcUSER_NOT_SPECIFIC_ID
		Result ImportGk8LocalProcessingData(string FilePath);

		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLINCOMPLETE | ecLNOTF
		//# ReturnResultCodes = rcARRAY_ITEMS_DUPLICATED | rcUSER_NOT_SPECIFIC_ID
		Result JsonUpdateLocalProcessingData(string FilePath);
		
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		event System.EventHandler<ItemsListChangedEventArgs> UserPermissionsChanged;
	}

	//# #
	public interface IGkCard
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 1
		//# ColumnForRus = "Карта"
		Id<CLocalCard> GetCardId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetFuelKindsCount();

		//# ExtensionStampName = "SalesCardsManager_IGkCard_Get_Fuel"
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ReturnResultCodes = rcArrayOutOfRange
		Id<CFuelKind> GetFuelKind(uint Index);
		//# ExtensionStampName = "SalesCardsManager_IGkCard_Get"
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetFuelKindLimit(Id<CFuelKind> FuelKind, IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value);
		//# ExtensionStampName = "SalesCardsManager_IGkCard_Get_Data"
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ReturnResultCodes = rcArrayOutOfRange
		void GetFuelKindLimit(uint Index, IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value);
		//# ExtensionStampName = "SalesCardsManager_IGkCard_Get_Is"
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsUnlimit(Id<CFuelKind> FuelKind, IUpdatableValue<bool?> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetLocalCardNum(IUpdatableValue<string> Value);
		
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetAdditionalInfo(IUpdatableValue<string> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetPinCode(IUpdatableValue<string> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetCardsGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetLimitTypeValue(IUpdatableValue<TFuelLimitKind?> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ColumnForRus = "Заблока."
		Result IsCardDenied(IUpdatableValue<bool?> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ColumnForRus = "Денеж. средства"
		void GetFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ColumnForRus = "Кредит"
		void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
	}
}
