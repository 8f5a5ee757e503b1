
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories
{
    public interface IGoodFactory
    {
    }
}
