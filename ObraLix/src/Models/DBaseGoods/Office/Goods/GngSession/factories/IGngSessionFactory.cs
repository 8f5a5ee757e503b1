
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession.factories
{
    public interface IGngSessionFactory
    {
    }
}
