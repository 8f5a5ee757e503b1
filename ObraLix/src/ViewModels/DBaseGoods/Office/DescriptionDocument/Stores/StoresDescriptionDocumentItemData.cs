/*
 * Store row of the description document, with base behaviour only: it is filtered by name and
 * code.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Stores
{
    public class StoresDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeStore, IStore>
    {
        public StoresDescriptionDocumentItemData(IStore Store, IStoreDescriptionDocument DescriptionDocument) 
            : base(Store, DescriptionDocument)
        {
        }
    }
}
