
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories
{
    public interface ICountryFactory
    {
    }
}
