using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories
{
    public interface IGoodFactory
        : ICatalogItemFactory<COfficeGood, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGood, IGkGood, IGkGoodDescriptionDocument>
    {
    }
}
