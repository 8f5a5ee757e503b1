// Members of CDocCardFuelCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CDocCardFuelCli
	{
		public virtual unsafe void GetLimit(IUpdatableValue<DocLimitData?> Value) {
			global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* doc = m_DocCard.GetNativeDocument();
			uint cardId = m_DocCard.GetCardId().Value;
			UpdateHelper.SetValue(Value, (DocLimitData?)new DocLimitData(CMoneyConverter.aqyu(Module1.DocumentLocalCardsCardFuelGetLimit(doc, cardId, m_Id.Value)), Module1.DocumentLocalCardsCardFuelIsUnlimit(doc, cardId, m_Id.Value)));
		}
	}
}
