/*
 * Popup that drives a GkPopupContentControlBase child through opening and closing. On opening it
 * disables the toggle button named in OpenButton. It hooks the host window so that a popup which
 * stays open is reopened when the window moves or resizes. It then calls the content's OnOpen
 * either at once or, if the content has no view model yet, when its ViewModelChanged event reports
 * one. Closing reverses these steps and calls OnClose. The m_IsReallyOpened flag turns repeated
 * OnOpened or OnClosed calls into no-ops, and every event subscription is held as a weak listener
 * in a field so it can be replaced or detached.
 */
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System;
using System.ComponentModel;

namespace LibCsBaseControls.Common
{
    using System.Windows.Controls;
    using Catel;
    using Catel.IoC;
    using CoreCli.Log;
    using CoreCs.Containers;
    using Catel.MVVM;
    using Catel.Windows.Controls;
    using System.Windows.Automation.Peers;


    using System.Runtime.CompilerServices;
    using System.Windows.Threading;

    /// <summary>
    /// Popup Window not created...
    /// <para />It is supposed that the PlacementTarget was the button that triggered the Popup (not OpenButton)...
    /// </summary>
    public class GkPopup : Popup
    {
        #region DPs

        /// <summary>
        /// The toggle button whose hit testing is switched off while the popup is open, so it
        /// ignores mouse input during that time. Null skips this step.
        /// </summary>
        public static readonly DependencyProperty OpenButtonProperty = DependencyProperty.Register(
            "OpenButton", typeof(ToggleButton),
            typeof(GkPopup), new PropertyMetadata(null));
        #endregion

        #region Public/protected methods

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Only the first Placement value ever assigned is recorded; later changes do not
            // overwrite it.
            if (e.Property.Name == "Placement" && !this.originalPlacement.HasValue)
            {
                this.originalPlacement = (PlacementMode?)e.NewValue;
            }

            // An InvalidOperationException from the base handling is caught and discarded, so it
            // never reaches the code that set the property.
            try
            {
                base.OnPropertyChanged(e);
            }
            catch (InvalidOperationException) { }
        }

        #endregion
        #region Dependency properties

        public ToggleButton OpenButton
        {
            get { return (ToggleButton)GetValue(OpenButtonProperty); }
            set { SetValue(OpenButtonProperty, value); }
        }

        #endregion

        protected override void OnOpened(System.EventArgs e)
        {
            // Returning before base.OnOpened means the Opened event is not raised a second time
            // for a popup already marked open.
            if (m_IsReallyOpened)
            {
                Logs.Debug(m_Log, "OnOpened() (#{0}) when already opened, ignored", this.GetHashCode());
                return;
            }

            Logs.Debug(m_Log, "OnOpened() (#{0})", this.GetHashCode());
            m_IsReallyOpened = true;
            // The button and host-window steps run before the content is inspected, so they also
            // happen when the child is not a GkPopupContentControlBase.
            SetOpenButtonHitTestVisibility(false);
            FixDragWithMainWindow();

            var content = GetGkPopupContent();
            if (content == null)
            {
                Logs.Warning(m_Log, "Content is null. (#{0})", this.GetHashCode());
                base.OnOpened(e);
                return;
            }


            // The subscription is made before OnOpen is called, so a PopupContentClosed event
            // raised during opening is already handled.
            SubscribeToPopupContentClosedEvent(content);

            // Without a view model, OnOpen is deferred and ContentOnViewModelChanged calls it
            // later, once a view model is set.
            if (content.ViewModel == null)
            {
                Logs.Debug(m_Log, "ViewModel is null. Waiting for ViewModel to open. (#{0})", this.GetHashCode());
                m_WaitingForViewModel = true;
                WeakEventListenerHelper.Replace(ref m_ContentViewModelChangedListener,
                        WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(
                                this, content, "ViewModelChanged",
                                ContentOnViewModelChanged));
            }
            else
            {
                Logs.Debug(m_Log, "ViewModel is ready. (#{0})", this.GetHashCode());
                content.OnOpen();
            }
            base.OnOpened(e);
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // Closing a popup that is not marked open is ignored. As a result, only the first of
            // the close paths does the work: the IsOpen change, or the direct OnClosed call in
            // ContentOnPopupContentClosed.
            if (!m_IsReallyOpened)
            {
                Logs.Debug(m_Log, "OnClosed() (#{0}) - ignored", this.GetHashCode());
                return;
            }

            Logs.Debug(m_Log, "OnClosed() (#{0})", this.GetHashCode());
            m_IsReallyOpened = false;
            // Dropping the pending view-model wait means a view model that arrives after close
            // never triggers OnOpen.
            WeakEventListenerHelper.DetachAndNull(ref m_ContentViewModelChangedListener);
            m_WaitingForViewModel = false;
            SetOpenButtonHitTestVisibility(true);
            // The host-window listeners are detached, but their fields keep the references until
            // FixDragWithMainWindow replaces them on the next open.
            UnsubscribeFromHostWindowEvents();
            var content = GetGkPopupContent();
            if (content == null)
            {
                Logs.Warning(m_Log, "Content is null. (#{0})", this.GetHashCode());
                base.OnClosed(e);
                return;
            }

            Logs.Debug(m_Log, "GkPopup closed. (#{0})", this.GetHashCode());

            content.OnClose();

            base.OnClosed(e);
        }

        /// <summary>
        /// Keeps one PopupContentClosed listener. It subscribes when none exists, and resubscribes
        /// when the old listener's source or target is no longer alive. It does nothing when
        /// already listening to this same content, and otherwise moves the subscription to the new
        /// content.
        /// </summary>
        private void SubscribeToPopupContentClosedEvent(GkPopupContentControlBase Content)
        {
            if (Content == null)
            {
                Logs.Debug(m_Log, "SubscribeToPopupContentClosedEvent() - Content is null");
                return;
            }
            if (m_PopupContentClosedListener == null)
            {
                Logs.Debug(m_Log, "SubscribeToPopupContentClosedEvent() - m_PopupContentClosedListener is null. Subscribe.");
                WeakEventListenerHelper.Replace(ref this.m_PopupContentClosedListener, WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(this, Content, "PopupContentClosed", ContentOnPopupContentClosed));
                return;
            }
            if (!m_PopupContentClosedListener.IsSourceAlive || !m_PopupContentClosedListener.IsTargetAlive)
            {
                Logs.Debug(m_Log, "SubscribeToPopupContentClosedEvent() - IsSourceAlive: {0}, IsTargetAlive: {1}. Subscribe.",
                    m_PopupContentClosedListener.IsSourceAlive, m_PopupContentClosedListener.IsTargetAlive);
                WeakEventListenerHelper.Replace(ref this.m_PopupContentClosedListener, WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(this, Content, "PopupContentClosed", ContentOnPopupContentClosed));
                return;
            }
            if (ReferenceEquals(m_PopupContentClosedListener.Source, Content))
            {
                Logs.Debug(m_Log, "SubscribeToPopupContentClosedEvent() - Already subscribed to this PopupContent. Do nothing.");
                return;
            }
            WeakEventListenerHelper.Replace(ref this.m_PopupContentClosedListener, WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(this, Content, "PopupContentClosed", ContentOnPopupContentClosed));
            Logs.Debug(m_Log, "SubscribeToPopupContentClosedEvent() - Detached and subscribed.");
        }

        private void SetOpenButtonHitTestVisibility(bool IsHitTestVisible)
        {
            if (OpenButton == null) return;
            OpenButton.IsHitTestVisible = IsHitTestVisible;
        }

        private void FixDragWithMainWindow()
        {
            // Only popups with StaysOpen set to true track the host window.
            if (!this.StaysOpen) return;
            if (PlacementTarget == null)
            {
                Logs.Warning(m_Log, "PlacementTarget is null: If you need popup stayed open, define PlacementTarget. (#{0})", this.GetHashCode());
                return;
            }
            // The window containing PlacementTarget is used, and both its LocationChanged and
            // SizeChanged events are routed to HostWindowOnPlacementParametersChanged.
            m_HostWindow = Window.GetWindow(PlacementTarget);
            if (m_HostWindow != null)
            {
                WeakEventListenerHelper.Replace(ref this.m_HostWindowLocationChangedListener, WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(this, m_HostWindow, "LocationChanged", HostWindowOnPlacementParametersChanged));
                WeakEventListenerHelper.Replace(ref this.m_HostWindowSizeChangedListener, WeakEventListener.SubscribeToWeakGenericEvent<EventArgs>(this, m_HostWindow, "SizeChanged", HostWindowOnPlacementParametersChanged));
            }
        }

        /// <summary>
        /// This procedure helps with Dragging the Application over the screen... - the Popup shouldn't be moved away !
        /// </summary>
        private void HostWindowOnPlacementParametersChanged(object Sender, System.EventArgs Args)
        {
            // Closing and reopening the popup makes WPF place it again relative to its target
            // after the window moved or resized. For that toggle the animation is forced to Fade,
            // then restored to the previous setting.
            var tempAnimation = this.PopupAnimation;
            this.PopupAnimation = PopupAnimation.Fade;
            this.IsOpen = false;
            this.IsOpen = true;
            this.PopupAnimation = tempAnimation;
        }

        private void UnsubscribeFromHostWindowEvents()
        {
            WeakEventListenerHelper.DetachNullSafe(m_HostWindowLocationChangedListener);
            WeakEventListenerHelper.DetachNullSafe(m_HostWindowSizeChangedListener);
        }

        /// <summary>
        /// This handler runs while OnOpened is waiting for a view model. If the new view model is
        /// still null, the listener stays attached so a later change can retry. Otherwise the
        /// listener is removed and OnOpen is called exactly once.
        /// </summary>
        private void ContentOnViewModelChanged(object Sender, System.EventArgs Args)
        {
            Logs.Debug(m_Log, "ContentOnViewModelChanged() (#{0})", this.GetHashCode());
            var content = GetGkPopupContent();
            if (content == null)
            {
                Logs.Warning(m_Log, "Content is null. (#{0})", this.GetHashCode());
                return;
            }
            if (content.ViewModel == null)
            {
                Logs.Warning(m_Log, "ViewModel is still null. (#{0})", this.GetHashCode());
                return;
            }

            WeakEventListenerHelper.DetachAndNull(ref m_ContentViewModelChangedListener);
            m_WaitingForViewModel = false;

            Logs.Debug(m_Log, "ViewModel is now ready. Open content. (#{0})", this.GetHashCode());
            content.OnOpen();
        }

        private void ContentOnPopupContentClosed(object Sender, System.EventArgs EventArgs)
        {
            Logs.Debug(m_Log, "ContentOnPopupClosed() (#{0}) IsOpen = {1}", this.GetHashCode(), IsOpen);

            // The PopupContentClosed subscription remains after OnClosed, so this check turns a
            // close request from the content into a no-op when the popup is already closed.
            if (IsOpen)
            {
                IsOpen = false;
				OnClosed(System.EventArgs.Empty);
            }
        }

        private GkPopupContentControlBase GetGkPopupContent()
        {
            // Any child that is not a GkPopupContentControlBase counts as no content, so OnOpen
            // and OnClose are skipped for it.
            var content = Child as GkPopupContentControlBase;
            return content;
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // The peer comes from AutomationPeerFactory, so by default it is a stub that reports
            // no children.
            return AutomationPeerFactory.CreateFrameworkElementAutomationPeer(this);
        }
        #region Fields

        private bool m_WaitingForViewModel;
        /// <summary>
        /// True from a handled OnOpened until the matching OnClosed; both methods check it to
        /// ignore repeated calls.
        /// </summary>
        private bool m_IsReallyOpened;
        private PlacementMode? originalPlacement;
        private IWeakEventListener m_ContentViewModelChangedListener;
        private IWeakEventListener m_PopupContentClosedListener;
        private IWeakEventListener m_HostWindowLocationChangedListener;
        private IWeakEventListener m_HostWindowSizeChangedListener;
        private readonly ILog m_Log;

        /// <summary>
        /// The window that contains PlacementTarget, found on the last open of a popup that stays
        /// open.
        /// </summary>
        private Window m_HostWindow;

        #endregion

        #region Constructors

        /// <summary>
        /// AllowsTransparency is set before the design-mode check, so it also applies in the
        /// designer. Outside design mode the logger is resolved with TryResolveType and named after
        /// the concrete type. If no logger is registered, m_Log stays null.
        /// </summary>
        public GkPopup()
        {
            AllowsTransparency = true;
            bool designMode = DesignerProperties.GetIsInDesignMode(this);
            if (designMode)
            {
                return; //don't create logger for design-mode
            }
            var log = IoC.Instance.TryResolveType<ILog>();
            if (log != null)
            {
                m_Log = log.DuplicateAdd("Controls.GkPopup." + GetType().Name);
            }
            Logs.Debug(m_Log, "({0}) .ctor()", GetHashCode());
        }

        #endregion

    }
}
