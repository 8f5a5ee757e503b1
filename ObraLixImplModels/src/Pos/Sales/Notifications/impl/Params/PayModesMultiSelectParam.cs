/*
 * Keeps an observable list of selectable pay modes, and the focused pay mode, in step with a
 * basket notification. UpdateImpl collects the notification's pay mode ids, drops those that fail
 * the double-negation check, and applies only the differences to the existing collection. It then
 * reads the focused pay mode. When trace logging is enabled, each change is logged with the base
 * class Prefix.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using PayModeId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class PayModesMultiSelectParam : ParamsBase, IPayModesMultiSelectParam
    {
        private readonly ValidatableValue < PayModeId > m_FocusedPayMode = new ValidatableValue < PayModeId > ();
        /// <summary>
        /// This is a plain ObservableCollection, so each add or remove below raises its own change
        /// event.
        /// </summary>
        private readonly ObservableCollection < PayModeId > m_PayModes = new ObservableCollection < PayModeId > ();

        public PayModesMultiSelectParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log) { }
        public ObservableCollection < PayModeId > PayModes { get { return m_PayModes; } }
        public IValue < PayModeId > FocusedPayMode { get { return m_FocusedPayMode; } }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkPayModesMultiSelectParams NotificationParams = GkBasketNotification.GetPayModesMultiSelectParam();
            // Without multi-select params the method returns early, and the list and focus keep
            // their previous state.
            if (NotificationParams == null)
                return;
            
            // The new list is rebuilt on every update from the notification's indexed entries.
            List < PayModeId > NewPayModes = new List < PayModeId > ();
            for (uint I = 0, Count = NotificationParams.GetPayModesCount(); I < Count; I++) {
                PayModeId PayModeId = NotificationParams.GetPayModeId(I);
                // Ids for which the double negation yields false are left out, so they never reach
                // the collection.
                if (!!PayModeId)
                    NewPayModes.Add( PayModeId);
            }

            // Both difference lists are computed before the collection is edited, so removing
            // entries cannot affect what counts as added.
            IList < PayModeId > Added = m_PayModes.Added( NewPayModes, i => i);
            IList < PayModeId > Removed = m_PayModes.Removed( NewPayModes, i => i);

            foreach (PayModeId i in Added) {
                m_PayModes.Add(i);
                // Messages are written only when IsTrace reports trace level for Log.
                if (CoreCli.Log.Logs.IsTrace(Log))
                    CoreCli.Log.PrefixExt.Trace(Log, Prefix, "PayMode {0} added to list", i);
            }
            
            foreach (PayModeId i in Removed) {
                m_PayModes.Remove(i);
                if (CoreCli.Log.Logs.IsTrace(Log))
                    CoreCli.Log.PrefixExt.Trace(Log, Prefix, "PayMode {0} removed from list", i);
            }
            
            // The focus is read independently of the list and is not checked for membership in
            // m_PayModes.
            NotificationParams.GetFocusPayModeId( m_FocusedPayMode);

            if (CoreCli.Log.Logs.IsTrace(Log)) 
                CoreCli.Log.PrefixExt.Trace(Log, Prefix, "FocusedPayMode: {0}", m_FocusedPayMode.GetVal());
        }
    }
}
