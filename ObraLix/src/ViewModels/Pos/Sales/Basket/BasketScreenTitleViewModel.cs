/*
 * Classifies the basket shown on a basket screen into a BasketKinds value and publishes that kind,
 * a time, a workplace comment and two visibility flags as dispatcher-bound values for the title
 * view. The basket is loaded again from the title's BasketScreen on Initialize, ScreenOpened and
 * UpdateRequested. Each reload moves one reusable listener onto the new basket's hold state, close
 * time, active flag and correction flag, so changes there recompute the state without swapping the
 * basket. BasketTitleHelper holds the side-effect-free mapping from basket to kind and from kind
 * to flags and time.
 */
using System;
using System.Threading.Tasks;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using Catel;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Sys;
using ObraLix.Screens.Pos;
using ObraLix.Screens.Pos.impl;

namespace ObraLix.ViewModels.Pos.Sales.Basket {
    public class BasketScreenTitleViewModel : GkViewModelBase {

        private readonly DispatcherEditableValue<DateTime?> m_Time = new DispatcherEditableValue<DateTime?>();
        private readonly DispatcherEditableValue<BasketKinds> m_BasketKind = new DispatcherEditableValue<BasketKinds>();
        private readonly DispatcherEditableValue<string> m_WorkPlaceId = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<bool> m_IsTimeVisible = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_IsWorkPlaceIdVisible = new DispatcherEditableValue<bool>();

        private readonly IBasketScreenTitle m_BasketScreenTitle;
        private readonly IConfigurationInfoManager m_ConfigurationInfoManager;
        private readonly ILog m_Log;

        private IBasket m_Basket;
        private readonly EventsListener m_BasketStateUpdateListener;
        /// <summary>
        /// Rebuilt for every basket; it follows the basket's OwnerWorkPlace id against the
        /// configured workplaces and writes the match's UserComment into WorkPlaceId, falling back
        /// to NullWorkPlaceInfo.Instance.
        /// </summary>
        private ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace> m_WorkPlaceInfoMapper;

        public BasketScreenTitleViewModel( IBasketScreenTitle BasketScreenTitle, IConfigurationInfoManager ConfigurationInfoManager, ILog Log ) {
            Argument.IsNotNull("BasketScreenTitle", BasketScreenTitle);
            Argument.IsNotNull("Log", Log );
            Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            m_Log = CreateLog(Log);

            m_BasketScreenTitle = BasketScreenTitle;
            m_ConfigurationInfoManager = ConfigurationInfoManager;

            // One listener lives for the whole view model and is only resubscribed per basket;
            // registering it as disposable ties its lifetime to the view model.
            RegisterDisposable(m_BasketStateUpdateListener = new EventsListener(m_Log));
            m_BasketStateUpdateListener.EventRaised += BasketStateUpdateListenerOnEventRaised;

            BasketScreenTitle.ScreenOpened += BasketScreenTitleOnScreenOpened;
            BasketScreenTitle.UpdateRequested += BasketScreenTitleOnUpdateRequested;
        }

        public IValue<BasketKinds> BasketKind { get {
            return m_BasketKind;
        } }
        public IValue<DateTime?> Time { get {
            return m_Time;
        } }
        public IValue<bool> IsTimeVisible { get {
            return m_IsTimeVisible;
        } }
        public IValue<string> WorkPlaceId { get {
            return m_WorkPlaceId;
        } }
        public IValue<bool> IsWorkPlaceIdVisible { get {
            return m_IsWorkPlaceIdVisible;
        } }
        /// <summary>
        /// Only the title events are detached here, because the listener and the current mapper
        /// were registered as disposables.
        /// </summary>
        protected override void OnClosed( Boolean? Result ) {
            m_BasketScreenTitle.ScreenOpened -= BasketScreenTitleOnScreenOpened;
            m_BasketScreenTitle.UpdateRequested -= BasketScreenTitleOnUpdateRequested;
            base.OnClosed(Result);
        }

        protected override Task Initialize() {
            UpdateBasketAndState();
            return base.Initialize();
        }

        private void BasketStateUpdateListenerOnEventRaised( object Sender, EventArgs Args ) {
            UpdateState();
        }

        /// <summary>
        /// SetBasket must run first, because UpdateState and ResolveBasketKind read m_Basket.
        /// </summary>
        private void UpdateBasketAndState() {
            SetBasket(m_BasketScreenTitle.BasketScreen.Basket);
            UpdateState();
        }

        /// <summary>
        /// The kind is stored first and the other three values are derived from it. GetTime returns
        /// a non-nullable DateTime, so Time never becomes null; for Undefined or NullBasket it
        /// holds default(DateTime), which IsTimeVisible hides.
        /// </summary>
        private void UpdateState() {
            m_BasketKind.Value = ResolveBasketKind();
            m_Time.Value = BasketTitleHelper.GetTime(m_Basket, m_BasketKind.Value);
            m_IsWorkPlaceIdVisible.Value = BasketTitleHelper.IsWorkPlaceIdVisible(m_BasketKind.Value);
            m_IsTimeVisible.Value = BasketTitleHelper.IsTimeVisible( m_BasketKind.Value);
        }

        /// <summary>
        /// IsNew marks the new-basket state finished, so only the first resolution after a basket
        /// is created can yield NewBasket. A later hold-state change on the same basket resolves to
        /// MeOwner, NoOwner or AnotherOwner instead.
        /// </summary>
        private BasketKinds ResolveBasketKind() {
            var isNew = IsNew( m_BasketScreenTitle.BasketScreen.NewBasketState );
            return BasketTitleHelper.GetBasketKind( m_Basket, isNew);
        }

        /// <summary>
        /// The old subscriptions and mapper are dropped before m_Basket is replaced, so events from
        /// the previous basket can no longer overwrite the title. NewBasket is dereferenced at once
        /// and must not be null.
        /// </summary>
        private void SetBasket( IBasket NewBasket ) {
            m_BasketStateUpdateListener.UnsubcribeAll();
            DestroyDisposable( m_WorkPlaceInfoMapper);
            m_Basket = NewBasket;
            // OpenTime is not watched; a change to it shows only after the next ScreenOpened or
            // UpdateRequested.
            m_BasketStateUpdateListener.Subscribe(
                Depends().On( NewBasket.HoldState )
                    .On( NewBasket.CloseTime )
                    .On( NewBasket.IsActive )
                    . On( NewBasket.IsBasketReopenedForCorrection ));

            RegisterDisposable(
                m_WorkPlaceInfoMapper =
                    new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace>( NewBasket.OwnerWorkPlace,
                        NullWorkPlaceInfo.Instance, Info => { m_WorkPlaceId.Value = Info.UserComment; },
                        m_ConfigurationInfoManager.WorkPlaces ) );
        }

        /// <summary>
        /// Returns true at most once per state object, because the first true answer calls
        /// SetFinished; a null state counts as not new.
        /// </summary>
        private bool IsNew( INewBasketState NewBasketState ) {
            if( NewBasketState != null ) {
                if( !NewBasketState.IsFinished ) {
                    if( m_Log.IsTrace() ) {
                        m_Log.Trace("UpdateIsNew() - NEW!");
                    }
                    NewBasketState.SetFinished();
                    return true;
                }
                if( m_Log.IsTrace() ) {
                    m_Log.Trace( "UpdateIsNew() - OLD. NewBasketState already processed.");
                }
                return false;
            }
            if( m_Log.IsTrace() ) {
                m_Log.Trace( "UpdateIsNew() - OLD. No NewBasketState at all.");
            }
            return false;
        }

        private void BasketScreenTitleOnScreenOpened(Object Sender, EventArgs Args) {
            UpdateBasketAndState();
        }

        private void BasketScreenTitleOnUpdateRequested( Object Sender, EventArgs Args ) {
            UpdateBasketAndState();
        }
    }

    /// <summary>
    /// Pure mappings from a basket and its kind to what the title shows; none of them change the
    /// basket.
    /// </summary>
    internal static class BasketTitleHelper {
        /// <summary>
        /// The order of checks decides overlapping cases. An inactive basket, or one whose hold
        /// state is NO, is ClosedBasket even if reopened for correction. An active basket held by
        /// OWNER that is reopened and also new is CorrectionBasket. The same basket, new but not
        /// reopened, is NewBasket, and OWNER alone gives MeOwner.
        /// </summary>
        public static BasketKinds GetBasketKind( IBasket Basket, bool IsNew ) {
            if( ReferenceEquals( Basket, NullBasket.Instance)) {
                return BasketKinds.NullBasket;
            }
            if( !Basket.IsActive.Value || Basket.HoldState.Value == DisplayHoldState.NO ) {
                return BasketKinds.ClosedBasket;
            }
            if( Basket.IsBasketReopenedForCorrection.Value ) {
                return BasketKinds.CorrectionBasket; 
            }
            if (IsNew) {
                return BasketKinds.NewBasket;
            }
            if( Basket.HoldState.Value == DisplayHoldState.OWNER ) {
                return BasketKinds.MeOwner;
            }
            if (Basket.HoldState.Value == DisplayHoldState.LOST) {
                return BasketKinds.NoOwner;
            }
            if (Basket.HoldState.Value == DisplayHoldState.AnotherOwner) {
                return BasketKinds.AnotherOwner;
            }
            return BasketKinds.Undefined;
        }
        /// <summary>
        /// The workplace shows only for MeOwner, AnotherOwner, ClosedBasket and CorrectionBasket;
        /// NoOwner hides it while IsTimeVisible still shows the time.
        /// </summary>
        public static bool IsWorkPlaceIdVisible(BasketKinds NewBasket ) {
            switch( NewBasket ) {
                case BasketKinds.Undefined: return false;
                case BasketKinds.NullBasket: return false;
                case BasketKinds.NewBasket: return false;
                case BasketKinds.MeOwner: return true;
                case BasketKinds.NoOwner: return false;
                case BasketKinds.AnotherOwner: return true;
                case BasketKinds.ClosedBasket: return true;
                case BasketKinds.CorrectionBasket: return true;
                default: return false;
            }
        }
        public static bool IsTimeVisible( BasketKinds NewBasket ) {
            switch (NewBasket) {
                case BasketKinds.Undefined: return false;
                case BasketKinds.NullBasket: return false;
                case BasketKinds.NewBasket: return false;
                case BasketKinds.MeOwner: return true;
                case BasketKinds.NoOwner: return true;
                case BasketKinds.AnotherOwner: return true;
                case BasketKinds.ClosedBasket: return true;
                case BasketKinds.CorrectionBasket: return true;
                default: return false;
            }
        }
        /// <summary>
        /// A closed basket shows its close time and every other real kind shows its open time.
        /// Undefined, NullBasket and unknown kinds get default(DateTime) without touching the
        /// basket, which keeps the NullBasket case from reading its values.
        /// </summary>
        public static DateTime GetTime( IBasket Basket, BasketKinds NewBasket ) {
            switch( NewBasket ) {
                case BasketKinds.Undefined: return new DateTime();
                case BasketKinds.NullBasket: return new DateTime();
                case BasketKinds.NewBasket: return Basket.OpenTime.Value;
                case BasketKinds.MeOwner: return Basket.OpenTime.Value;
                case BasketKinds.NoOwner: return Basket.OpenTime.Value;
                case BasketKinds.AnotherOwner: return Basket.OpenTime.Value;
                case BasketKinds.ClosedBasket: return Basket.CloseTime.GetVal();
                case BasketKinds.CorrectionBasket: return Basket.OpenTime.Value;
                default: return new DateTime();
            }
        }
    }
}
