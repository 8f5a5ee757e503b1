/*
 * Screen for one good's history, holding the history manager and the good. The good arrives as the
 * "Good" screen parameter and is stored as a Catel registered property. The screen derives from
 * the plain screen base rather than the navigation-aware one. It marks itself openable as soon as
 * it is constructed.
 */
using Catel.MVVM;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.GoodHistory
{
    public class GoodHistoryManagerScreen :
        GkScreenBase,
        IGoodHistoryManagerScreen
    {
        public GoodHistoryManagerScreen(
            IGoodHistoryManager GoodHistoryManager,
            ILog Log
            ) : base(
            UiScreens.screen_OPERATOR_OFFICE_LOGS_GOODHISTORY,
            Log
            )
        {
            // A null history manager fails construction, so the property below is never null on a
            // built screen.
            Catel.Argument.IsNotNull("GoodHistoryManager", GoodHistoryManager);

            this.GoodHistoryManager = GoodHistoryManager;

            // There is nothing to wait for here, so the open state is set right away, unlike the
            // sales log screen, which waits for a ready event.
            SetCanOpen(CoreCli.ResCode.default_init);
        }



        #region Данные

        //----------------------------------------------------------------------------------------------------
        // Products

        /// <summary>
        /// Товар
        /// </summary>
        [ScreenParam("Good")]
        public IGoodData Good
        {
            // The value is read from and written to Catel's per-instance property store rather
            // than a backing field, and SetValue goes through Catel's change notification.
            get { return GetValue<IGoodData>(GoodProperty); }
            set { SetValue(GoodProperty, value); }
        }
        /// <summary>
        /// This static registration must name this class and the Good property for GetValue and
        /// SetValue to resolve the right entry.
        /// </summary>
        public static readonly Catel.Data.PropertyData GoodProperty = Catel.Data.ModelBase.RegisterProperty<GoodHistoryManagerScreen, IGoodData>(model => model.Good);
        #endregion


        #region Объекты

        public IGoodHistoryManager GoodHistoryManager { get; private set; }

        #endregion
    }
}
