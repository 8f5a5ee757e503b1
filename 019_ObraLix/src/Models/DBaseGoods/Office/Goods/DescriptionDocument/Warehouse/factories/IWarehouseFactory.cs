
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories
{
    public interface IWarehouseFactory
    {
    }
}
