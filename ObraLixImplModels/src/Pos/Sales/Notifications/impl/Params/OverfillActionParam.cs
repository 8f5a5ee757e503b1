/*
 * Mirrors the overfilled-purchase ids of a basket notification into an observable collection. On
 * each update, the overridden hook reads the native overfill parameters and rebuilds a fresh id
 * list from its count and indexed getter. It then applies only the differences to the stored
 * collection instead of replacing it, so the exposed collection instance stays the same across
 * updates.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class OverfillActionParam : ParamsBase, IOverfillActionParam
    {
        private readonly Catel.Collections.FastObservableCollection<Id<CPurchase>> m_OverfilledPurchases = new Catel.Collections.FastObservableCollection<Id<CPurchase>>();


        public OverfillActionParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }

        public ObservableCollection<Id<CPurchase>> OverfilledPurchases
        {
            get { return m_OverfilledPurchases; }
        }

        /// <summary>
        /// When the native side returns no overfill parameters, the method returns early and the
        /// collection keeps its previous contents.
        /// </summary>
        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var Params = GkBasketNotification.GetOverfillActionParam();
            if(Params == null)
                return;

            SyncOverfilledPurchases(Params);
        }

        private void SyncOverfilledPurchases(IGkOverfillActionParams NotificationParams)
        {
            var newPurchaseIdList = new System.Collections.Generic.List<Id<CPurchase>>();
            // Ids are read by index from 0 up to the count, which is read once before the loop.
            for(uint i = 0, l = NotificationParams.GetOverfilledPurchasesCount(); i < l; ++i)
            {
                newPurchaseIdList.Add(NotificationParams.GetOverfilledPurchaseId(i));
            }
            // Both diffs are computed before the collection is touched, so neither result sees the
            // other's edits. The ids themselves serve as the comparison key.
            var addedIdList = DiffResolver.Added(m_OverfilledPurchases, newPurchaseIdList, Id => Id);
            var removedIdList = DiffResolver.Removed(m_OverfilledPurchases, newPurchaseIdList, Id => Id);

            // The collection is changed item by item rather than cleared and refilled, so
            // subscribers get one change per id. Added ids are appended before removed ones are
            // taken out.
            addedIdList.ForEach(t => m_OverfilledPurchases.Add(t));
            removedIdList.ForEach(t => m_OverfilledPurchases.Remove(t));
        }
    }
}
