// Members of CDocCardsGroupGoodsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
	unsafe partial class CDocCardsGroupGoodsCli
	{
		public virtual unsafe void GetGoodsValues(IUpdatableValue<DocGoodsValues?> Value) {
			global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* doc = m_DocCardsGroup.GetNativeDocument();
			uint groupId = m_DocCardsGroup.GetGroupId().Value;
			// flags: base price, discount %, charge %, lock (bits 0..3)
			uint flags = Module1.DocumentLocalGroupsGroupGoodsGetFlags(doc, groupId, m_Id.Value);
			UpdateHelper.SetValue(Value, (DocGoodsValues?)new DocGoodsValues(MeasureData.ForMeasurable<IDiscount>(CMoneyConverter.aqwu(Module1.DocumentLocalGroupsGroupGoodsGetDiscount(doc, groupId, m_Id.Value)), Measures.Percent, null), (flags & 1) != 0, (flags & 2) != 0, (flags & 4) != 0, (flags & 8) != 0));
		}
	}
}
