
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories
{
    public interface ISupplierFactory
    {
    }
}
