/*
 * Copies the result of activating a local processing card from a basket notification into
 * observable values and collections that a view can bind to. UpdateImpl is the ParamsBase override
 * that does this. It fills the card id, pay-mode token, card number, result and total sum limit
 * into value holders that live as long as this object. It then reconciles the per-fuel limit list
 * and the conflicting fuel kind list against the notification's indexed entries. Both collections
 * are edited in place, so observers see single adds and removes rather than a replaced collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels;
using LibCoreCli;
using FuelKindId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>;
using LocalCardId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard>;
using PayModeTokenId = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken>;
using Result = CoreCli.Result;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class LocalProcessingCardsActivationResultParam : ParamsBase, ILocalProcessingCardsActivationResultParam
    {
        /// <summary>
        /// The holders are readonly and the notification writes into them in place, so an IValue
        /// handed out through a property stays current across updates.
        /// </summary>
        private readonly ValidatableValue < string > m_CardNumber = new ValidatableValue < string > ();
        private readonly ValidatableValue < Nullable < Result >> m_Result = new ValidatableValue < Nullable < Result >> ();
        private readonly ValidatableValue < PayModeTokenId > m_PayModeToken = new ValidatableValue < PayModeTokenId > ();
        private readonly ValidatableValue < LocalCardId > m_CardId = new ValidatableValue < LocalCardId > ();
        private readonly Sum m_TotalSumLimit = new Sum();
        /// <summary>
        /// These are Catel FastObservableCollection instances, but the properties expose them as
        /// plain ObservableCollection.
        /// </summary>
        private readonly FastObservableCollection < IFuelLimitInfo > m_FuelInfos = new FastObservableCollection < IFuelLimitInfo > ();
        private readonly FastObservableCollection < FuelKindId > m_ConflictFuelKinds = new FastObservableCollection < FuelKindId > ();

        public LocalProcessingCardsActivationResultParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log) { }
        public IValue < PayModeTokenId > PayModeToken { get { return m_PayModeToken; } }
        public IValue < LocalCardId > CardId { get { return m_CardId; } }
        public IValue < string > CardNumber { get { return m_CardNumber; } }
        public IValue < Nullable < Result >> Result { get { return m_Result; } }
        public ISum TotalSumLimit { get { return m_TotalSumLimit; } }
        public ObservableCollection < IFuelLimitInfo > FuelInfos { get { return m_FuelInfos; } }
        public ObservableCollection < FuelKindId > ConflictFuelKinds { get { return m_ConflictFuelKinds; } }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
            IGkLocalProcessingCardsActivationResultParams NotificationParams = GkBasketNotification.GetLocalProcessingCardsActivationResultParam();
            // If the notification carries no activation params, the method returns and every value
            // and collection keeps its previous content.
            if (NotificationParams == null)
                return;
            
            NotificationParams.GetCardId( m_CardId);
            NotificationParams.GetPayModeToken( m_PayModeToken);
            NotificationParams.GetCardNumber( m_CardNumber);
            NotificationParams.GetResult( m_Result);
            NotificationParams.GetTotalSumLimit( m_TotalSumLimit);

            SyncFuelInfos(NotificationParams);
            SyncConflictedEntities(NotificationParams);
        }

        private void SyncFuelInfos(IGkLocalProcessingCardsActivationResultParams NotificationParams) {
            // The native params expose fuel entries only by index, so the fuel kind ids are
            // gathered into a key list first.
            List < FuelKindId > NotificationFuelKindIds = new List < FuelKindId > ();
            for (uint I = 0, Count = NotificationParams.GetFuelInfosCount(); I < Count; I++) NotificationFuelKindIds.Add(NotificationParams.GetFuelKindId(I));

            // All three lists are computed before any edit, so each one compares against the
            // collection as it was before this sync.
            IList < FuelKindId > Added = m_FuelInfos.Added(NotificationFuelKindIds, Info => Info.FuelKindId);
            IList < IFuelLimitInfo > Removed = m_FuelInfos.Removed(NotificationFuelKindIds, Info => Info.FuelKindId);
            IList < IFuelLimitInfo > Updated = m_FuelInfos.Updated(NotificationFuelKindIds, Info => Info.FuelKindId);

            // A new entry reads its sum and volume limits in its constructor, so it is complete
            // when observers see it.
            Added.ForEach(t => m_FuelInfos.Add(new LocalProcessingCardsActivationResultParam.FuelLimitInfo(t, NotificationParams)));
            Removed.ForEach(t => m_FuelInfos.Remove(t));
            // Entries that are kept refresh their limits in place instead of being replaced, so
            // references already held by bindings stay valid.
            Updated.ForEach(t => (t as LocalProcessingCardsActivationResultParam.FuelLimitInfo).Update(NotificationParams));
        }

        private void SyncConflictedEntities(IGkLocalProcessingCardsActivationResultParams NotificationParams) {
            List < FuelKindId > NotificationFuelKincConflictedEntities = new List < FuelKindId > ();
            for (uint I = 0, Count = NotificationParams.GetConflictedFuelKindsCount(); I < Count; I++) NotificationFuelKincConflictedEntities.Add(NotificationParams.GetConflictedFuelKindId(I));

            // Each id serves as its own key. There is no update step because an id has nothing
            // else to refresh.
            IList < FuelKindId > Added = m_ConflictFuelKinds.Added(NotificationFuelKincConflictedEntities, Id => Id);
            IList < FuelKindId > Removed = m_ConflictFuelKinds.Removed(NotificationFuelKincConflictedEntities, Id => Id);

            Added.ForEach(t => m_ConflictFuelKinds.Add(t));
            Removed.ForEach(t => m_ConflictFuelKinds.Remove(t));
        }

        /// <summary>
        /// Holds the sum and volume limits of one fuel kind. The fuel kind is the key that
        /// SyncFuelInfos uses to match this entry against the notification.
        /// </summary>
        private class FuelLimitInfo : ObservableObjectBase, IFuelLimitInfo {
            private readonly Sum m_SumLimit = new Sum();
            private readonly Volume m_VolumeLimit = new Volume();

            public FuelLimitInfo(FuelKindId FuelKindId, IGkLocalProcessingCardsActivationResultParams Params) {
                Catel.Argument.IsNotNull("Params", Params);

                this.FuelKindId = FuelKindId;
                // Update is called from the constructor so that a new entry's limits are filled
                // before it is added to the collection.
                Update(Params);
            }

            /// <summary>
            /// The key is fixed after construction. A change of fuel kind shows up as a removal
            /// plus an addition, never as an update.
            /// </summary>
            public FuelKindId FuelKindId { get; private set; }
            public ISum SumLimit { get { return m_SumLimit; } }
            public IVolume VolumeLimit { get { return m_VolumeLimit; } }

            public void Update(IGkLocalProcessingCardsActivationResultParams Params) {
                Catel.Argument.IsNotNull("Params", Params);

                // Both limits are looked up in the notification by this entry's fuel kind and
                // written into the existing Sum and Volume objects.
                Params.GetSumLimit(FuelKindId, m_SumLimit);
                Params.GetVolumeLimit(FuelKindId, m_VolumeLimit);
            }
        }
    }
}
