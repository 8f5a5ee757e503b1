/*
 * Presents one sales basket as a list row. It wraps the IBasket passed in, forwards most of the
 * basket's state through read-only properties, and derives display values such as the open time,
 * work place, user name and pay mode name. Init registers mappers over the basket's pay mode,
 * owner work place and owner user, each with a null-object instance and a callback that writes the
 * matching display property. Purchases shows only a limited slice of the basket's purchases, and
 * NotShownPurchasesCount holds the rest; it is recomputed whenever the basket's purchase
 * collection changes. The handler subscribed in Init is removed in OnClosed.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using Catel.Data;
    using Catel.MVVM;
    using Models.Common;
    using Models.Pos.Common;
    using Models.Pos.PayMode;
    using Models.Pos.Sales;
    using Models.Sys;
    using CoreCs.Collections.impl;
    using CoreCs.Units.common.v2.concrete;

    public class SalesListItemViewModel : GkViewModelBase
    {
        public static readonly PropertyData NotShownPurchasesCountProperty =
            RegisterProperty("NotShownPurchasesCount", typeof (Int32));

        public static readonly PropertyData BasketProperty = RegisterProperty(
            "Basket", typeof (IBasket));

        public static readonly PropertyData DisplayOpenTimeProperty = RegisterProperty(
            "DisplayOpenTime", typeof (DateTime?));

        /// <summary>
        /// Largest number of purchases handed to the limited mapper for display. For example, a
        /// basket of 5 purchases shows 3 and reports 5 - 3 = 2 not shown.
        /// </summary>
        private const Int32 m_PurchasesLimit = 3;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IConfigurationInfoManager m_ConfigurationManager;
        /// <summary>
        /// Holds the owner work place's user comment. It is written only by the work place mapper
        /// callback in Init and exposed read-only through WorkPlace.
        /// </summary>
        private readonly CoreCs.Values.common.Value.DispatcherEditableValue<String> m_WorkPlace = new CoreCs.Values.common.Value.DispatcherEditableValue<String>();

        /// <summary>
        /// These two values are assigned only through the private setters from mapper callbacks, so
        /// each assignment raises PropertyChanged.
        /// </summary>
        private CoreCs.Values.common.Value.IValue<String> m_PayModeName;
        private CoreCs.Values.common.Value.IValue<String> m_UserDisplayName;

        /// <summary>
        /// Null checks run before anything is stored. Init must come last because it reads Basket
        /// and both managers.
        /// </summary>
        public SalesListItemViewModel(
            IBasket Basket, 
            IPayModeManager PayModeManager, 
            IConfigurationInfoManager ConfigurationManager)
        {
            Catel.Argument.IsNotNull("Basket", Basket);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
            Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);

            this.Basket = Basket;
            m_PayModeManager = PayModeManager;
            m_ConfigurationManager = ConfigurationManager;

            Init();
        }

        /// <summary>
        /// Catel model property kept private; the view reaches basket state through the forwarding
        /// properties below.
        /// </summary>
        [Model]
        private IBasket Basket
        {
            get { return GetValue<IBasket>(BasketProperty); }
            set { SetValue(BasketProperty, value); }
        }

        public ISum DisplayIncomeSumMoney
        {
            get { return Basket.DisplayIncomeSumMoney; }
        }

        public ISum DisplayTotalRealSumMoney
        {
            get { return Basket.DisplayTotalRealSumMoney; }
        }

        public CoreCs.Values.common.Value.IValue<CoreCli.Result> IsAttentionRequired
        {
            get { return Basket.IsAlarm; }
        }

        public String DisplayOpenTime { get; private set; }

        public CoreCs.Values.common.Value.IValue<VelveTo.SalesManager.DisplayHoldState> HoldState
        {
            get { return Basket.HoldState; }
        }

        public CoreCs.Values.common.Value.IValue<VelveTo.SalesManager.DisplayFuelTransState> FuelTransState
        {
            get { return Basket.FuelTransState; }
        }

        public CoreCs.Values.common.Value.IValue<Boolean> IsActive
        {
            get { return Basket.IsActive; }
        }

        public CoreCs.Values.common.Value.IValue<Boolean> IsChequePrinting
        {
            get { return Basket.IsChequePrinting; }
        }

        public CoreCs.Values.common.Value.IValue<Boolean> IsStornoChequeDone
        {
            get { return Basket.IsStornoChequeDone; }
        }

        public CoreCs.Values.common.Value.IValue<Boolean> IsSaleChequeDone
        {
            get { return Basket.IsSaleChequeDone; }
        }

        public CoreCs.Values.common.Value.IValue<Double> FuelingProgress
        {
            get { return Basket.FuelingProgress; }
        }

        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> Id
        {
            get { return Basket.Id; }
        }

        /// <summary>
        /// Assigned in Init to the limited mapper over Basket.Purchases rather than to the basket's
        /// own collection.
        /// </summary>
        public ObservableCollection<IPurchase> Purchases { get; set; }

        /// <summary>
        /// Difference between the basket's full purchase count and the number currently in
        /// Purchases.
        /// </summary>
        public Int32 NotShownPurchasesCount
        {
            get { return GetValue<Int32>(NotShownPurchasesCountProperty); }
            private set { SetValue(NotShownPurchasesCountProperty, value); }
        }

        public CoreCs.Values.common.Value.IValue<String> WorkPlace
        {
            get { return m_WorkPlace; }
        }

        public Boolean IsUserDisplayNameEnable { get; set; }

        public CoreCs.Values.common.Value.IValue<String> UserDisplayName
        {
            get { return m_UserDisplayName; }
            private set
            {
                // Assigning the instance already held is a no-op and raises no notification.
                if (Equals(value, m_UserDisplayName))
                    return;

                m_UserDisplayName = value;
                RaisePropertyChanged("UserDisplayName");
            }
        }

        public CoreCs.Values.common.Value.IValue<String> PayModeName
        {
            get { return m_PayModeName; }
            private set
            {
                if (Equals(value, m_PayModeName))
                    return;

                m_PayModeName = value;
                RaisePropertyChanged("PayModeName");
            }
        }

        /// <summary>
        /// Order matters here. Purchases must be assigned before UpdateNotShownPurchasesCount reads
        /// Purchases.Count, and the first count is taken before subscribing to later changes. Every
        /// mapper goes through RegisterDisposable, so its lifetime is bound to this view model.
        /// </summary>
        private void Init()
        {
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IPayMode, CoreCs.BaseTypes.CPayMode>(
                Basket.DefaultPayMode,
                NullPayMode.Instance,
                PayMode => { PayModeName = PayMode.Name; }, m_PayModeManager));

            var PurchasesMapper = new LimitedObservableCollectionMapper<IPurchase>(Basket.Purchases, m_PurchasesLimit);
            RegisterDisposable(PurchasesMapper);
            Purchases = PurchasesMapper;

            // Formats the open time as 24-hour hours and minutes, e.g. 14:05.
            DisplayOpenTime = Basket.OpenTime.Value.ToString("HH:mm");

            UpdateNotShownPurchasesCount();

            // This handler, unlike the mappers, is detached by hand in OnClosed.
            Basket.Purchases.CollectionChanged += PurchasesOnCollectionChanged;

            RegisterDisposable(new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CoreCs.BaseTypes.CWorkPlace>(
                Basket.OwnerWorkPlace,
                NullWorkPlaceInfo.Instance,
                Info => { m_WorkPlace.Value = Info.UserComment; }, m_ConfigurationManager.WorkPlaces));

            RegisterDisposable(new ObservableCollectionItemIdMapper<IUser, CoreCs.BaseTypes.CUser>(
                Basket.Owner,
                NullUser.Instance,
                User => { UserDisplayName = GetUserDisplayName(User); }, m_ConfigurationManager.AllUsers));
        }

        /// <summary>
        /// Returns null for the null-object user. For any other user it returns the login name when
        /// NameForCheque is null or empty, and NameForCheque otherwise.
        /// </summary>
        private static CoreCs.Values.common.Value.IValue<String> GetUserDisplayName(IUser User)
        {
            if (ReferenceEquals(User, NullUser.Instance))
            {
                return null;
            }

            if (User.NameForCheque == null || User.NameForCheque.Value.Length <= 0)
            {
                return User.DisplayLoginName;
            }

            return User.NameForCheque;
        }

        /// <summary>
        /// Unsubscribes from the basket's purchases so later changes no longer reach this closed
        /// view model.
        /// </summary>
        protected override void OnClosed(Boolean? Result)
        {
            Basket.Purchases.CollectionChanged -= PurchasesOnCollectionChanged;

            base.OnClosed(Result);
        }

        private void PurchasesOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            UpdateNotShownPurchasesCount();
        }

        private void UpdateNotShownPurchasesCount()
        {
            NotShownPurchasesCount = Basket.Purchases.Count - Purchases.Count;
        }
    }
}
