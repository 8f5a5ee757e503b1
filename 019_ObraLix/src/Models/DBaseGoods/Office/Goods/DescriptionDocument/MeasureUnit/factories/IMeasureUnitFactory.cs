
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories
{
    public interface IMeasureUnitFactory
    {
    }
}
