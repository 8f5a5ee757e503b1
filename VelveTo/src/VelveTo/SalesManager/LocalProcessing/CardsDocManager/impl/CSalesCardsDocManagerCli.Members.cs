// Members of CSalesCardsDocManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.Common;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
	unsafe partial class CSalesCardsDocManagerCli
	{
		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;

		public virtual unsafe Result CreateNewCard(Id<CDocument> DocumentId, out Id<CLocalCard> CardId) {
			uint CardId_;
			var result = new Result(Module1.SalesLocalProcessingDocCardsCreateNewCard(m_CardsDocManager, DocumentId.Value, out CardId_));
			CardId = new Id<CLocalCard>(CardId_);
			return result;
		}

		public virtual unsafe Result RemoveCard(Id<CDocument> DocumentId, Id<CLocalCard> CardId) {
			return new Result(Module1.SalesLocalProcessingDocCardsRemoveCard(m_CardsDocManager, DocumentId.Value, CardId.Value));
		}

		public virtual unsafe Result SetAddPacket(Id<CDocument> DocumentId, System.Collections.Generic.IList<CardData> CardsPacket) {
			foreach (CardData card in CardsPacket) {
				Result res = new Result(Module1.SalesLocalProcessingDocCardsAddPacketCard(m_CardsDocManager, DocumentId.Value, card.LineNumber, card.LocalCardNum, card.AdditionalInfo, card.PinCode, card.CardsGroupId.Value,
					card.LimitTypeValue.HasValue, (int)card.LimitTypeValue.GetValueOrDefault(), card.Fund.Value.GetValueOrDefault(), card.Overdraft.Value.GetValueOrDefault(), card.IsCardDenied.HasValue, card.IsCardDenied.GetValueOrDefault()));
				if ((ResCode)res != ResCode._sOk)
					return res;
				if (card.FuelLimits == null)
					continue;
				foreach (LimitData limit in card.FuelLimits) {
					res = new Result(Module1.SalesLocalProcessingDocCardsAddPacketCardLimit(m_CardsDocManager, DocumentId.Value, card.LineNumber, limit.FuelKindId.Value, limit.Limit.Value.GetValueOrDefault()));
					if ((ResCode)res != ResCode._sOk)
						return res;
				}
			}
			return new Result(ResCode._sOk);
		}

		public virtual unsafe Result SetAdditionalInfo(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string AdditionalInfo) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetAdditionalInfo(m_CardsDocManager, DocumentId.Value, CardId.Value, AdditionalInfo));
		}

		public virtual unsafe Result SetCardPinCode(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string CardPinCode) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetCardPinCode(m_CardsDocManager, DocumentId.Value, CardId.Value, CardPinCode));
		}

		public virtual unsafe Result SetCardsGroupId(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CLocalCardsGroup> CardsGroupId) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetCardsGroupId(m_CardsDocManager, DocumentId.Value, CardId.Value, CardsGroupId.Value));
		}

		public virtual unsafe Result SetFund(Id<CDocument> DocumentId, Id<CLocalCard> CardId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Fund) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetFund(m_CardsDocManager, DocumentId.Value, CardId.Value, Fund.Value.HasValue, Fund.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetIsCardDenied(Id<CDocument> DocumentId, Id<CLocalCard> CardId, bool IsCardDenied) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetIsCardDenied(m_CardsDocManager, DocumentId.Value, CardId.Value, IsCardDenied));
		}

		public virtual unsafe Result SetLimitTypeValue(Id<CDocument> DocumentId, Id<CLocalCard> CardId, TFuelLimitKind LimitTypeValue) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetLimitTypeValue(m_CardsDocManager, DocumentId.Value, CardId.Value, (int)LimitTypeValue));
		}

		public virtual unsafe Result SetLimitVolume(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume> Limit) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetLimitVolume(m_CardsDocManager, DocumentId.Value, CardId.Value, FuelKind.Value, Limit.Value.HasValue, Limit.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetLocalCardNum(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string CardNum) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetLocalCardNum(m_CardsDocManager, DocumentId.Value, CardId.Value, CardNum));
		}

		public virtual unsafe Result SetOverdraft(Id<CDocument> DocumentId, Id<CLocalCard> CardId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Overdraft) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetOverdraft(m_CardsDocManager, DocumentId.Value, CardId.Value, Overdraft.Value.HasValue, Overdraft.Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetUnlimit(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CFuelKind> FuelKind) {
			return new Result(Module1.SalesLocalProcessingDocCardsSetUnlimit(m_CardsDocManager, DocumentId.Value, CardId.Value, FuelKind.Value));
		}
	
		public unsafe CSalesCardsDocManagerCli(global::Selsavio.ISalesLocalProcessingDocCards* Manager, CoreCli.Log.IGkLog Log)
			: base(Log.Duplicate("CSalesCardsDocManagerCli"))
		{
			m_CardsDocManager = Manager;
			SetBaseDocumentsManager(Module1.SalesLocalProcessingDocCardsGetDocuments(Manager));
			m_CardsDocument = new CCardsDocumentCli(GetBaseDocumentsManager(), this, Log);
		}

		private unsafe CCardsDocumentCli GetCachedCardsDocumentById(Id<CoreCs.BaseTypes.CDocument> DocumentId) {
			if (!DocumentId)
				return null;
			if (!Module1.SalesSalesLocalProcessingDocCardsReadDocument(m_CardsDocManager, DocumentId.Value, m_CardsDocument.GetNativeData()))
				return null;
			m_CardsDocument.SetId(DocumentId);
			return m_CardsDocument;
		}
	}
}
