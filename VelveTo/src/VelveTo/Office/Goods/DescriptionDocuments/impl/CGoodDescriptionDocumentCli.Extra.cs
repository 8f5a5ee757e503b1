using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Bar codes of a good and the goods with errors: the members of the goods catalog that take a list or an index.
    partial class CGoodDescriptionDocumentCli
    {
        public virtual unsafe Id<CMisc> GetItemWithErrorByIndex(uint Index)
        {
            return new Id<CMisc>(Module1.DocumentGoodsListGetItemWithErrorIdByIndex(GetNativeData(), Index));
        }

        public virtual unsafe Result SetBarCodesList(Id<CDocument> DocumentId, Id<CMisc> Id, IList<string> BarCodes)
        {
            string[] List = new string[BarCodes.Count];
            BarCodes.CopyTo(List, 0);
            return new Result(Module1.DBaseDocGoodsListSetBarCodesList(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, List, (uint)List.Length));
        }
    }
}
