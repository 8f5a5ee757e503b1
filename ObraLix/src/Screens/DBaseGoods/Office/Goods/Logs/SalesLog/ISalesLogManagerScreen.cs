using System.Collections.Generic;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using CoreCli.Log;
using ObraLix.Screens.Navigation;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using CoreCs.BaseTypes;
using CoreCli;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.SalesLog
{
    public interface ISalesLogManagerScreen
    {
        ISalesLogManager SalesLogManager { get; }

        IGoodsList GoodsList { get; }

        CoreCli.Result OpenGoodHistoryScreen(IGoodData Good);

        CoreCli.Result OpenGoodHistoryScreen(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGood> GoodId, IGoodsList List);
    }
}
