/*
 * Defines the goods return selector screen on GkScreenBase without navigation or permission
 * arguments. It takes the basket to work on as its one required screen parameter.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.GoodsReturn
{
    public class GoodsReturnSelectorScreen : GkScreenBase, IGoodsReturnSelectorScreen
    {
        public GoodsReturnSelectorScreen([NotNull] ILog Log) : base(UiScreens.screen_OPERATOR_GOODS_RETURN_SELECTOR, Log)
        {
        }

        [ScreenParam("Basket", Required: true)]
        public IBasket Basket { get; private set; }
    }
}
