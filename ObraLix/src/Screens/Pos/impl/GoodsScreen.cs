/*
 * Operator goods screen that reuses the goods screen base and also exposes the office goods
 * manager taken from the goods database manager.
 */
using System;
using System.ComponentModel.Composition;
using Catel.Data;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class GoodsScreen : GoodsScreenBase, IGoodsScreen
    {
        public GoodsScreen(
            IUserPermission Permission,
            IDBaseGoodsManager DBaseGoodsManager,
            ILog Log)
            : base(DBaseGoodsManager, UiScreens.screen_OPERATOR_GOODS, Permission, Log)
        {
            // Read once at construction, so a later replacement of the manager's
            // OfficeGoodsManager is not seen here.
            OfficeGoodsManager = DBaseGoodsManager.OfficeGoodsManager;
        }

        public IOfficeGoodsManager OfficeGoodsManager { get; private set; }
    }
}
