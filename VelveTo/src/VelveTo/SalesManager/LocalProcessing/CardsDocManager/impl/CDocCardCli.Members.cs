// Members of CDocCardCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
	unsafe partial class CDocCardCli
	{
		public virtual unsafe void GetCardAddInfo(IUpdatableValue<string> Value) {
			UpdateHelper.SetString(Value, new string(Module1.DocumentLocalCardsCardGetCardAddInfo(m_CardsDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe void GetCardNumber(IUpdatableValue<string> Value) {
			UpdateHelper.SetString(Value, new string(Module1.DocumentLocalCardsCardGetCardNumber(m_CardsDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe void GetCardPinCode(IUpdatableValue<string> Value) {
			UpdateHelper.SetString(Value, new string(Module1.DocumentLocalCardsCardGetCardPinCode(m_CardsDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe IGkDocCardFuel GetFuelByIndex(uint Index) {
			m_DocCardFuel.SetId(new Id<CFuelKind>(Module1.DocumentLocalCardsCardGetFuelKindIdByIndex(m_CardsDocument.GetNativeData(), m_Id.Value, Index)));
			return m_DocCardFuel;
		}

		public virtual unsafe void GetFuelLimitKind(IUpdatableValue<TFuelLimitKind?> Value) {
			UpdateHelper.SetNullableFuelLimitKind(Value, (TFuelLimitKind)Module1.DocumentLocalCardsCardGetFuelLimitKind(m_CardsDocument.GetNativeData(), m_Id.Value));
		}

		public virtual unsafe uint GetFuelsCount() {
			return Module1.DocumentLocalCardsCardGetFuelsCount(m_CardsDocument.GetNativeData(), m_Id.Value);
		}

		public virtual unsafe void GetGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value) {
			UpdateHelper.SetLocalCardsGroupId(Value, new Id<CLocalCardsGroup>(Module1.DocumentLocalCardsCardGetGroupId(m_CardsDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe void GetLock(IUpdatableValue<bool?> Value) {
			UpdateHelper.SetOptionalBool(Value, Module1.DocumentLocalCardsCardGetLock(m_CardsDocument.GetNativeData(), m_Id.Value));
		}

		public virtual unsafe void GetMoneyFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.DocumentLocalCardsCardGetMoneyFund(m_CardsDocument.GetNativeData(), m_Id.Value), Value);
		}

		public virtual unsafe void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.DocumentLocalCardsCardGetOverdraft(m_CardsDocument.GetNativeData(), m_Id.Value), Value);
		}

		internal unsafe global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* GetNativeDocument() {
			return m_CardsDocument.GetNativeData();
		}
	}
}
