// Members of CCardsGroupDocumentCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
	unsafe partial class CCardsGroupDocumentCli
	{
		public virtual unsafe IGkDocCardsGroup GetCardsGroupByIndex(uint Index) {
			m_DocCardsGroup.SetId(new Id<CMisc>(Module1.DocumentLocalGroupsGetGroupIdByIndex(m_CardsGroupDocument, Index)));
			return m_DocCardsGroup;
		}
	
		public unsafe CCardsGroupDocumentCli(global::Selsavio.Documents.IDocuments* Docs, CSalesCardsGroupDocManagerCli Manager, CoreCli.Log.IGkLog Log)
			: base(Docs, Log.Duplicate("CCardsGroupDocumentCli"))
		{
			m_CardsGroupDocument = Module1.CreateDocumentLocalGroups();
			m_SalesCardsGroupDocManager = Manager;
			m_DocCardsGroup = new CDocCardsGroupCli(this, Manager, Log);
		}

		private unsafe void DeleteNativeData() {
			if (m_CardsGroupDocument != null)
				Module1.DeleteDocumentLocalGroups(m_CardsGroupDocument);
			m_CardsGroupDocument = null;
		}
	}
}
