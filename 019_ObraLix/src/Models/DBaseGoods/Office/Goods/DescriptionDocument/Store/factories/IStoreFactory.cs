
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories
{
    public interface IStoreFactory
    {
    }
}
