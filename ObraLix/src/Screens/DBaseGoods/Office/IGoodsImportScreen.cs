
namespace ObraLix.Screens.DBaseGoods.Office
{
    public interface IGoodsImportScreen
    {
    }
}
