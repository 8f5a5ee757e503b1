using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories
{
    public interface IGoodCatalogFactory : IListManagerItemFactory<IGoodDescriptionDocument, IGkGoodDescriptionDocument, CDocument, IGkGoodDescriptionList>
    {
    }
}
