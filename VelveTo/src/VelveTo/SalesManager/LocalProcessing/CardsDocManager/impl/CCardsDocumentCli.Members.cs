// Members of CCardsDocumentCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CCardsDocumentCli
	{
		public virtual unsafe IGkDocCard GetCardByIndex(uint Index) {
			m_DocCard.SetId(new Id<CLocalCard>(Module1.DocumentLocalCardsGetCardIdByIndex(m_CardsDocument, Index)));
			return m_DocCard;
		}
	
		public unsafe CCardsDocumentCli(global::Selsavio.Documents.IDocuments* Docs, CSalesCardsDocManagerCli Manager, CoreCli.Log.IGkLog Log)
			: base(Docs, Log.Duplicate("CCardsDocumentCli"))
		{
			m_CardsDocument = Module1.CreateDocumentLocalCards();
			m_SalesCardsDocManager = Manager;
			m_DocCard = new CDocCardCli(this, Manager, Log);
		}

		private unsafe void DeleteNativeData() {
			if (m_CardsDocument != null)
				Module1.DeleteDocumentLocalCards(m_CardsDocument);
			m_CardsDocument = null;
		}
	}
}
