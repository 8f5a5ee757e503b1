// Members of CDocCardsGroupFuelCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CDocCardsGroupFuelCli
	{
		public virtual unsafe void GetFuelValues(IUpdatableValue<DocFuelValues?> Value) {
			global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* doc = m_DocCardsGroup.GetNativeDocument();
			uint groupId = m_DocCardsGroup.GetGroupId().Value;
			// flags: base price, own price, discount %, discount abs, charge %, charge abs, lock (bits 0..6)
			uint flags = Module1.DocumentLocalGroupsGroupFuelGetFlags(doc, groupId, m_Id.Value);
			UpdateHelper.SetValue(Value, (DocFuelValues?)new DocFuelValues(CMoneyConverter.aqyh(Module1.DocumentLocalGroupsGroupFuelGetPrice(doc, groupId, m_Id.Value)), MeasureData.ForMeasurable<IDiscount>(CMoneyConverter.aqwu(Module1.DocumentLocalGroupsGroupFuelGetDiscount(doc, groupId, m_Id.Value)), Measures.Percent, null),
				(flags & 1) != 0, (flags & 2) != 0, (flags & 4) != 0, (flags & 8) != 0, (flags & 16) != 0, (flags & 32) != 0, (flags & 64) != 0));
		}
	}
}
