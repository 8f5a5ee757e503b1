/*
 * Mirrors a basket notification's card-group white list and black list into two observable
 * collections that change subscribers can watch. The base class gets the notification, its source
 * object and a log, and the UpdateImpl override pulls the current parameter object from the source
 * and rebuilds both lists from it. The collections are readonly and only cleared and refilled, so
 * subscribers keep the same instances across updates.
 */
namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    using System.Collections.ObjectModel;

    using CoreCli.Log;

    using JetBrains.Annotations;
    using CoreCs.BaseTypes;

    using VelveTo.SalesManager;
    using VelveTo.SalesManager.BasketManager;

    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;

    public class LocalProcessingCardsChooseCardNumberParam : ParamsBase, ILocalProcessingCardsChooseCardNumberParam
    {
        private readonly ObservableCollection<Id<CLocalCardsGroup>> m_CardGroupsWhiteList = new ObservableCollection<Id<CLocalCardsGroup>>();
        private readonly ObservableCollection<Id<CLocalCardsGroup>> m_CardGroupsBlackList = new ObservableCollection<Id<CLocalCardsGroup>>();

        public LocalProcessingCardsChooseCardNumberParam([NotNull] IBasketNotification Notification, [NotNull] IGkBasketNotifications GkBasketNotification, [NotNull] ILog Log)
            : base(Notification, GkBasketNotification, Log)
        {
        }

        #region Implementation of ILocalProcessingCardsChooseCardNumberParam

        public ObservableCollection<Id<CLocalCardsGroup>> CardGroupsWhiteList
        {
            get { return m_CardGroupsWhiteList; }
        }

        public ObservableCollection<Id<CLocalCardsGroup>> CardGroupsBlackList
        {
            get { return m_CardGroupsBlackList; }
        }

        #endregion

        #region Overrides of NotificationParamBase

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var wParams = GkBasketNotification.GetLocalProcessingCardsChooseCardNumberParam();
            // With no parameter object, both lists keep whatever the previous update left in them.
            if (wParams == null)
                return; // nothing to update

            // Clear then re-add by index, so the list ends up in source order; a white count of 3
            // appends the ids at indexes 0, 1 and 2.
            this.CardGroupsWhiteList.Clear();
            for (uint wIndex = 0; wIndex < wParams.GetCardGroupsWhiteListCount(); wIndex++)
                this.CardGroupsWhiteList.Add(wParams.GetCardGroupsWhiteId(wIndex));
            
            // The black list is rebuilt the same way, after the white list is complete.
            this.CardGroupsBlackList.Clear();
            for (uint wIndex = 0; wIndex < wParams.GetCardGroupsBlackListCount(); wIndex++)
                this.CardGroupsBlackList.Add(wParams.GetCardGroupsBlackId(wIndex));
        }

        #endregion
    }
}
