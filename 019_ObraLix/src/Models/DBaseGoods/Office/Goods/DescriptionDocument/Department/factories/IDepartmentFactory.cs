
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories
{
    public interface IDepartmentFactory
    {
    }
}
