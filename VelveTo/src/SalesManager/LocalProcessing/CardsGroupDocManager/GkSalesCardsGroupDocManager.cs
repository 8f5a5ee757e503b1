/*
 * Declares the contract for editing card-group documents. A document lists its group rows by
 * count, by index or by a CMisc row id. Each row holds group-level values, read through updatable
 * values, plus one entry per fuel kind and one per department. The manager addresses every edit by
 * document id and row id: CreateNewGroup returns the new row id through its out parameter, and
 * that id keys every later setter and RemoveGroup. Which pricing rule applies to a row's fuel kind
 * depends on which setter is called: base price, own price, discount, surcharge or lock. The
 * discount and surcharge setters are overloaded, and the overloads differ only in measure type:
 * IPrice gives an absolute amount and IDiscount gives a percent. Departments offer only base,
 * percent discount, percent surcharge and lock. Bool parameters are marshalled as one byte.
 */
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager
{
	//# #
	public interface IGkCardsGroupDocument : VelveTo.Common.IGkDocument
	{
		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		uint GetCardsGroupCount();

		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnResultCodes = rcArrayOutOfRange
		IGkDocCardsGroup GetCardsGroupByIndex(uint Index);
		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNOTF
		IGkDocCardsGroup GetCardsGroupById(Id<CMisc> RowId);
	}

	// Интерфейс объекта "Группы для пластика"
	//# #
	public interface IGkDocCardsGroup
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CMisc> GetRowId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetFuelsCount();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardsGroupFuel GetFuelByIndex(uint Index);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardsGroupFuel GetFuelById(Id<CFuelKind> FuelKind);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		uint GetDepartmentsCount();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardsGroupGoods GetGoodsByIndex(uint Index);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardsGroupGoods GetGoodsById(Id<CDepartment> DepartmentId);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetGroupName(IUpdatableValue<string> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetCanRemoveGroup(IUpdatableValue<bool?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetMoneyFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetLock(IUpdatableValue<bool?> Value);
	}

	/// <summary>
	/// This is one fuel kind's entry inside a group row, reached through GetFuelByIndex or
	/// GetFuelById on IGkDocCardsGroup. The manager's FuelSet methods write into it, keyed by the
	/// same fuel kind id. Its values arrive as a nullable DocFuelValues, so the receiving updatable
	/// value must allow for null.
	/// </summary>
	public interface IGkDocCardsGroupFuel
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CFuelKind> GetFuelKindId();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetFuelValues(IUpdatableValue<DocFuelValues?> Value);
	}

	/// <summary>
	/// Despite the goods naming, this entry is keyed by a department id. IGkDocCardsGroup returns
	/// it from GetGoodsById given a CDepartment id, and counts these entries with
	/// GetDepartmentsCount. The manager's GoodsSet methods write it by department id, and they
	/// offer only percent discount and percent surcharge, with no absolute amounts. Values arrive
	/// as a nullable DocGoodsValues.
	/// </summary>
	public interface IGkDocCardsGroupGoods
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CDepartment> GetDepartmentId();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetGoodsValues(IUpdatableValue<DocGoodsValues?> Value);
	}

	//# #
	public interface IGkSalesCardsGroupDocManager : IGkDocumentManager<IGkCardsGroupDocument>
	{
		//########################################################################
		// Создание группы пластика в документе

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result CreateNewGroup(Id<CDocument> DocumentId, out Id<CMisc> RowId);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result RemoveGroup(Id<CDocument> DocumentId, Id<CMisc> RowId);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLCOMMON
		Result SetGroupId(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CLocalCardsGroup> GroupId);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetGroupName(Id<CDocument> DocumentId, Id<CMisc> RowId, string GroupName);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetFund(Id<CDocument> DocumentId, Id<CMisc> RowId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Fund);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetOverdraft(Id<CDocument> DocumentId, Id<CMisc> RowId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Overdraft);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetIsGroupDenied(Id<CDocument> DocumentId, Id<CMisc> RowId, [MarshalAs(UnmanagedType.U1)] bool IsGroupDenied);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetBase(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetPrice(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData< CoreCs.Units.common.v2.concrete.IPrice> OwnFuelPrice);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> FuelDiscount);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> FuelDiscountPercent);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> FuelSurcharge);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> FuelSurchargePercent);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueFuelSetLock(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueGoodsSetBase(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueGoodsSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> GoodDiscountPercent);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueGoodsSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> GoodSurchargePercent);
		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		Result SetDocumentLocalGroupsValueGoodsSetLock(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId);
	}
}
