// Members of CSalesCardsGroupDocManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
	unsafe partial class CSalesCardsGroupDocManagerCli
	{
		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;

		public virtual unsafe Result CreateNewGroup(Id<CDocument> DocumentId, out Id<CMisc> RowId) {
			uint RowId_;
			var result = new Result(Module1.SalesLocalProcessingDocGroupsCreateNewGroup(m_CardsGroupDocManager, DocumentId.Value, out RowId_));
			RowId = new Id<CMisc>(RowId_);
			return result;
		}

		public virtual unsafe Result RemoveGroup(Id<CDocument> DocumentId, Id<CMisc> RowId) {
			return new Result(Module1.SalesLocalProcessingDocGroupsRemoveGroup(m_CardsGroupDocManager, DocumentId.Value, RowId.Value));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetBase(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetBase(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> FuelSurchargePercent) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value, FuelSurchargePercent.Value.HasValue, FuelSurchargePercent.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> FuelSurcharge) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge_2(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value, FuelSurcharge.Value.HasValue, FuelSurcharge.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> FuelDiscountPercent) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value, FuelDiscountPercent.Value.HasValue, FuelDiscountPercent.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice> FuelDiscount) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount_2(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value, FuelDiscount.Value.HasValue, FuelDiscount.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetLock(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetLock(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueFuelSetPrice(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData< CoreCs.Units.common.v2.concrete.IPrice> OwnFuelPrice) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetPrice(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, FuelKind.Value, OwnFuelPrice.Value.HasValue, OwnFuelPrice.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueGoodsSetBase(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetBase(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, DepartmentId.Value));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueGoodsSetCharge(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> GoodSurchargePercent) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetCharge(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, DepartmentId.Value, GoodSurchargePercent.Value.HasValue, GoodSurchargePercent.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueGoodsSetDiscount(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount> GoodDiscountPercent) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetDiscount(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, DepartmentId.Value, GoodDiscountPercent.Value.HasValue, GoodDiscountPercent.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetDocumentLocalGroupsValueGoodsSetLock(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepartmentId) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetLock(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, DepartmentId.Value));
		}

		public virtual unsafe Result SetFund(Id<CDocument> DocumentId, Id<CMisc> RowId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Fund) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetFund(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, Fund.Value.HasValue, Fund.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetGroupId(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CLocalCardsGroup> GroupId) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetGroupId(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, GroupId.Value));
		}

		public virtual unsafe Result SetGroupName(Id<CDocument> DocumentId, Id<CMisc> RowId, string GroupName) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetGroupName(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, GroupName));
		}

		public virtual unsafe Result SetIsGroupDenied(Id<CDocument> DocumentId, Id<CMisc> RowId, bool IsGroupDenied) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetIsGroupDenied(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, IsGroupDenied));
		}

		public virtual unsafe Result SetOverdraft(Id<CDocument> DocumentId, Id<CMisc> RowId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Overdraft) {
			return new Result(Module1.SalesLocalProcessingDocGroupsSetOverdraft(m_CardsGroupDocManager, DocumentId.Value, RowId.Value, Overdraft.Value.HasValue, Overdraft.Value.GetValueOrDefault()));
		}
	
		public unsafe CSalesCardsGroupDocManagerCli(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, CoreCli.Log.IGkLog Log)
			: base(Log.Duplicate("CSalesCardsGroupDocManagerCli"))
		{
			m_CardsGroupDocManager = Manager;
			SetBaseDocumentsManager(Module1.SalesLocalProcessingDocGroupsGetDocuments(Manager));
			m_CardsGroupDocument = new CCardsGroupDocumentCli(GetBaseDocumentsManager(), this, Log);
		}

		private unsafe CCardsGroupDocumentCli GetCachedCardsGroupDocumentById(Id<CoreCs.BaseTypes.CDocument> DocumentId) {
			if (!DocumentId)
				return null;
			if (!Module1.SalesSalesLocalProcessingDocGroupsReadDocument(m_CardsGroupDocManager, DocumentId.Value, m_CardsGroupDocument.GetNativeData()))
				return null;
			m_CardsGroupDocument.SetId(DocumentId);
			return m_CardsGroupDocument;
		}
	}
}
