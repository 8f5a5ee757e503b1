using CoreCli.Log;
using VelveTo.Authorization;
using GasKitUI;

namespace ObraLix.Screens.DBaseGoods.Office
{
    public interface IGoodsImportScreen
    {
    }
}
