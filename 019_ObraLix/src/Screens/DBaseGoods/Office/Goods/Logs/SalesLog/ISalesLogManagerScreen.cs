using System;
using System.Collections.Generic;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Navigation;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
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
