using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsMvvm.Helpers;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.GoodsReturn
{
    public interface IGoodsReturnScreen
    {
    }
}
