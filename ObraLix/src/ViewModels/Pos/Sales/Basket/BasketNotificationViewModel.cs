/*
 * Shows the current basket notification of a screen's basket processing, with its kind and params,
 * to a view and keeps these properties current. The constructor subscribes to three sources: the
 * screen's PropertyChanged, value changes of the BasketNotification holder, and the "Updated"
 * event of the notification object itself. Each handler ends in RaiseChanged, which re-announces
 * all three properties. When the holder's value or the screen's BasketProcessing is replaced, the
 * old listeners are destroyed and new ones are attached to the new objects. A Back command hands
 * off to the navigation service.
 */
using System;
using System.ComponentModel;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Screens.Pos.Sales;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class BasketNotificationViewModel : GkViewModelBase
    {
        #region Fields

        /// <summary>
        /// Listener handles are kept so they can be destroyed when the object they watch is
        /// replaced.
        /// </summary>
        private IWeakEventListener m_BasketNotificationValueChangedListener;
        private IWeakEventListener m_BasketNotificationUpdatedListener;

        private readonly IBasketNotificationScreen m_Screen;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;

        #endregion.

        #region Constructors

        public BasketNotificationViewModel(IBasketNotificationScreen Screen, 
            IGkCommandFactory GkCommandFactory, 
            IGasKitNavigation GasKitNavigation,
            ILog Log)
        {
            // A BasketProcessing and a notification value are required at construction, but the
            // getters below still tolerate a null BasketProcessing because the screen can swap it
            // later.
            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("Screen.BasketProcessing", Screen.BasketProcessing);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("Screen.BasketProcessing.BasketNotification.Value", Screen.BasketProcessing.BasketNotification.Value);

            m_Log = CreateLog(Log);

            m_Screen = Screen;
            m_GasKitNavigation = GasKitNavigation;
            // The navigation result of the command is wrapped in a background-severity
            // Navigation_Back message.
            RegisterCommand(Back = GkCommandFactory.CreateCommand(OnBackExecute, "Back_BasketNotifications")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Navigation_Back, Result)).Build());


            // This is a plain event subscription, so OnClosed removes it.
            Screen.PropertyChanged += ScreenOnPropertyChanged;

            // Fires when the holder gets a different notification object.
            m_BasketNotificationValueChangedListener= RegisterWeakValueChangedEvent(m_Screen.BasketProcessing.BasketNotification,
                OnBasketNotificationValueChanged);
            // Fires when the current notification object changes in place.
            m_BasketNotificationUpdatedListener = RegisterWeakEvent(m_Screen.BasketProcessing.BasketNotification.GetVal(),
                                                                    "Updated",
                                                                    new EventHandler<EventArgs>(OnBasketNotificationUpdated));
        }
        #endregion.

        #region Properties

        #region GUI

        public IBasketNotification Notification
        {
            get
            {
                // Returns null when the screen currently has no basket processing.
                if (m_Screen.BasketProcessing == null)
                    return null;
                return m_Screen.BasketProcessing.BasketNotification.GetVal();
            }
        }

        public IValue<BasketNotificationKinds> NotificationKind
        {
            get
            {
                // The notification is read once into a local, so the null check and the member
                // read use the same object.
                var notification = Notification;
                if (notification == null) return null;
                return notification.NotificationKind;
            }
        }

        public IValue<IParams> Params
        {
            get
            {
                var notification = Notification;
                if (notification == null) return null;
                return notification.Params;
            }
        }

        #endregion.

        #region Commands

        public ICommand Back { get; private set; }

        #endregion.

        #endregion.

        #region Methods

        protected override void OnClosed(bool? Result)
        {
            // Detaches from the screen so it no longer calls back into this view model after
            // closing.
            m_Screen.PropertyChanged -= ScreenOnPropertyChanged;
            base.OnClosed(Result);
        }

        /// <summary>
        /// Called when the holder's value is replaced.
        /// </summary>
        private void OnBasketNotificationValueChanged(Object Sender, EventArgs Args)
        {
            // If this listener stayed, the previous notification would keep raising changes. It is
            // only re-attached when the new value is not null, so a null notification leaves
            // nothing listening for Updated.
            DestroyListener(m_BasketNotificationUpdatedListener);
            if (m_Screen.BasketProcessing != null && m_Screen.BasketProcessing.BasketNotification.GetVal() != null)
            {
                m_BasketNotificationUpdatedListener = RegisterWeakEvent(m_Screen.BasketProcessing.BasketNotification.GetVal(),
                                                                        "Updated",
                                                                        new EventHandler<EventArgs>(OnBasketNotificationUpdated));
            }

            RaiseChanged();
        }

        private void OnBasketNotificationUpdated(object Sender, EventArgs E)
        {
            RaiseChanged();
        }

        /// <summary>
        /// Only a change of "BasketProcessing" is handled; every other property name is ignored.
        /// </summary>
        private void ScreenOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if (PropertyChangedEventArgs.PropertyName == "BasketProcessing")
            {
                // Both listeners point into the old BasketProcessing, so both are dropped before
                // new ones are attached.
                DestroyListener(m_BasketNotificationValueChangedListener);
                DestroyListener(m_BasketNotificationUpdatedListener);

                if (m_Screen.BasketProcessing != null)
                {
                    // The holder listener needs only a BasketProcessing. The Updated listener
                    // below also needs a non-null notification value.
                    m_BasketNotificationValueChangedListener = RegisterWeakValueChangedEvent(m_Screen.BasketProcessing.BasketNotification,
                                                                    OnBasketNotificationValueChanged);
                }
                if (m_Screen.BasketProcessing != null && m_Screen.BasketProcessing.BasketNotification.GetVal() != null)
                {
                    m_BasketNotificationUpdatedListener = RegisterWeakEvent(m_Screen.BasketProcessing.BasketNotification.GetVal(),
                                                                            "Updated",
                                                                            new EventHandler<EventArgs>(OnBasketNotificationUpdated));
                }
                RaiseChanged();
            }
        }

        /// <summary>
        /// All three are raised together because NotificationKind and Params both derive from
        /// Notification.
        /// </summary>
        private void RaiseChanged()
        {
            RaisePropertyChanged("Notification");
            RaisePropertyChanged("NotificationKind");
            RaisePropertyChanged("Params");
        }
        #endregion.

        #region Commands

        private Result OnBackExecute()
        {
            return m_GasKitNavigation.Back();
        }

        #endregion.
    }
}
