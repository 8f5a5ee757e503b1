using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores
{
    public interface IStoreDescriptionList : IDescriptionList<IStoreDescriptionDocument, IStore, COfficeStore>
    {
    }
}
