using System;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager
{
	//# #
	public interface IGkSalesCardsGroupManager : VelveTo.IGkManager
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetCardsGroupCount();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroup GetCardsGroupByIndex(uint Index);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroup GetCardsGroupById(Id<CLocalCardsGroup> GroupId);

		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserViewCardGroupData(IUpdatableValue<Result?> Value);
		
		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserEditCardGroupData(IUpdatableValue<Result?> Value);
		
		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserGk8ImportLocalCardData(IUpdatableValue<Result?> Value);
		
		//# AccessStamp = vsNEED_USER_AUTHORIZATION
		Result CanUserJsonUpdateLocalCardData(IUpdatableValue<Result?> Value);
		
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		event System.EventHandler<ItemsListChangedEventArgs> UserPermissionsChanged;
	}

	//# #
	public interface IGkCardsGroup
	{
		//# SortingPriority = 1
		//# ColumnForRus = "№ группы"

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CLocalCardsGroup> GetGroupId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetFuelKindsCount();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroupFuel GetFuelGroupById(Id<CFuelKind> Id);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroupFuel GetFuelGroupByIndex(uint Index);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetDepartmentsCount();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroupDepartment GetDepartmentGroupById(Id<CDepartment> Id);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkCardsGroupDepartment GetDepartmentGroupByIndex(uint Index);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 2
		//# ColumnForRus = "Имя группы"
		Result GetGroupName(IUpdatableValue<string> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 6
		//# ColumnForRus = "Денеж. средства"
		void GetFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 8
		//# ColumnForRus = "Кредит"
		void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 10
		//# ColumnForRus = "Заблокирован"
		Result IsGroupDenied(IUpdatableValue<bool?> Value);
	}

	//# #
	public interface IGkCardsGroupFuel
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CFuelKind> GetFuelKindId();
		
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 2
		//# ColumnForRus = "Вырученная цена, руб."
		Result GetSalePrice(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 4
		//# ColumnForRus = "Скидка, %"
		Result GetDiscountPercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ColumnForRus = "Скидка, руб."
		Result GetDiscountAbs(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 6
		//# ColumnForRus = "Накрутка, %"
		Result GetChargePercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# ColumnForRus = "Накрутка, руб."
		Result GetChargeAbs(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsBasePrice(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsOwnPrice(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsDiscountPercent(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsDiscount(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsSurchargePercent(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsSurcharge(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		//# SortingPriority = 8
		//# ColumnForRus = "Ограничен"
		Result IsRestricted(IUpdatableValue<bool?> Value);
	}

	//# #
	public interface IGkCardsGroupDepartment
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CDepartment> GetDepartmentId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsBasePrice(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsDiscountPercent(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsSurchargePercent(IUpdatableValue<bool?> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result IsRestricted(IUpdatableValue<bool?> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetDiscountPercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Result GetChargePercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value);
	}
}
