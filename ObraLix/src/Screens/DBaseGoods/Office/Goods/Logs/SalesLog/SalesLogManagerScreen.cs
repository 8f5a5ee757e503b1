/*
 * Sales log screen that cannot be opened until the goods list reports it is ready, and that shows
 * a good's history as a modal. The constructor sets the open state to waiting and subscribes
 * weakly to the list's ManagerReady event. The handler detaches that subscription and switches the
 * state to Ok. History can be opened from a good object, or from an office-good id looked up in a
 * supplied goods list.
 */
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

namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.SalesLog
{
    public class SalesLogManagerScreen :
        ScreenWithNavigation,
        ISalesLogManagerScreen
    {
        public SalesLogManagerScreen(
            ISalesLogManager SalesLogManager,
            IGoodsList GoodsList,
            IGasKitNavigation Navigation,
            ILog Log
            ) : base(
            Navigation,
            UiScreens.screen_OPERATOR_OFFICE_LOGS_SALESLOG,
            Log
            )
        {
            // Both dependencies are checked before they are stored, so a null manager or goods
            // list fails construction. "GoodsDictionary" is only the failure label.
            Catel.Argument.IsNotNull("SalesLogManager", SalesLogManager);
            Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);

            this.SalesLogManager = SalesLogManager;
            this.GoodsList = GoodsList;


            // Until ManagerReady fires, the screen reports WaitingForManager as its open state.
            SetCanOpen(CoreCli.ResCode.WaitingForManager);


            // The weak subscription lets the goods list raise the event without keeping this
            // screen alive. The listener is kept in a field so the handler can detach it later.
            m_ManagerReadyListener = Catel.WeakEventListener.SubscribeToWeakEvent(this, GoodsList, "ManagerReady", new EventHandler<EventArgs>(OnManagerReady));
        }
        private readonly Catel.IWeakEventListener m_ManagerReadyListener;



        #region Объекты

        public ISalesLogManager SalesLogManager { get; private set; }


        public IGoodsList GoodsList { get; private set; }
        #endregion


        #region Команды

        public CoreCli.Result OpenGoodHistoryScreen(IGoodData Good)
        {
            // A null good yields ArgumentIsNull without any navigation. This includes a null
            // produced by the lookup in the id overload.
            if (Good == null)
                return CoreCli.ResCode.ArgumentIsNull;

            // Good history opens as a modal, unlike the document screens, which open in the main
            // window.
            return GasKitNavigation.Modal.Pos.GoodHistory(Good);
        }


        public CoreCli.Result OpenGoodHistoryScreen(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGood> GoodId, IGoodsList List)
        {
            // The office-good id is converted to a goods id before the lookup. The list searched
            // is the one passed in, not this screen's GoodsList.
            return OpenGoodHistoryScreen(
                List.FindItem(GoodId.ConvertTo<CoreCs.BaseTypes.COfficeGood, CoreCs.BaseTypes.CGoods>())
                );
        }
        #endregion


        private void OnManagerReady(object Sender, EventArgs Args)
        {
            // Detaching first means this subscription delivers at most one ManagerReady, so the
            // state moves from WaitingForManager to Ok only once.
            m_ManagerReadyListener.Detach();
            SetCanOpen(CoreCli.ResCode.Ok);
        }

    }
}
