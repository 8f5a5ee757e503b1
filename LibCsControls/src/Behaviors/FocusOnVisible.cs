/*
 * Gives an element focus each time it becomes visible while loaded. IsVisibleChanged is subscribed
 * between the Loaded and Unloaded notifications of the Catel behavior base, and each change to
 * visible hands the element to FocusHelper.Focus together with the two timing properties converted
 * from milliseconds to TimeSpan.
 */
using System;
using System.Windows;
using Catel.IoC;
using Catel.Windows.Interactivity;
using CoreCli.Log;
using CoreCs.Containers;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Sets focus when visible.
    /// </summary>
    public class FocusOnVisible : BehaviorBase<FrameworkElement>
    {
        /// <summary>
        /// Milliseconds, default 750. Read at each visibility change, so a new value only affects
        /// later focus requests.
        /// </summary>
        public static readonly DependencyProperty TotalTimeToSetFocusProperty
            = DependencyProperty.Register("TotalTimeToSetFocus", typeof (int), typeof (FocusOnVisible),
                                          new PropertyMetadata(750));

        /// <summary>
        /// Milliseconds, default 50. With both defaults the helper gets a 750 ms window with 50 ms
        /// pauses between tries.
        /// </summary>
        public static readonly DependencyProperty DelayBetweenAttemptsProperty
            = DependencyProperty.Register("DelayBetweenAttempts", typeof (int), typeof (FocusOnVisible),
                                          new PropertyMetadata(50));
        /// <summary>
        /// Prefix of the tag passed to FocusHelper; the handler appends the event name.
        /// </summary>
        private const string FocusTag = "FocusOnLoaded(Behavior)";

        protected override void OnAssociatedObjectLoaded()
        {
            base.OnAssociatedObjectLoaded();
            // A visibility change before Loaded is not seen, since the subscription starts only
            // here.
            AssociatedObject.IsVisibleChanged += AssociatedObjectOnIsVisibleChanged;
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.IsVisibleChanged -= AssociatedObjectOnIsVisibleChanged;
            base.OnAssociatedObjectUnloaded();
        }

        private void AssociatedObjectOnIsVisibleChanged(object Sender,
                                                        DependencyPropertyChangedEventArgs
                                                            PropertyChangedEventArgs)
        {
            // Becoming hidden does nothing; focus requests already handed to the helper are not
            // cancelled here.
            if (!AssociatedObject.IsVisible)
                return;

            FocusHelper.Focus($"{FocusTag}.IsVisibleChanged", AssociatedObject, TimeSpan.FromMilliseconds(TotalTimeToSetFocus),
                              TimeSpan.FromMilliseconds(DelayBetweenAttempts));
        }

        /// <summary>
        ///     Время, отведенное на попытки фокусировки.
        /// </summary>
        public int TotalTimeToSetFocus
        {
            get { return (int)GetValue(TotalTimeToSetFocusProperty); }
            set { SetValue(TotalTimeToSetFocusProperty, value); }
        }

        /// <summary>
        ///     Время паузы между попытками фокусировки.
        /// </summary>
        public int DelayBetweenAttempts
        {
            get { return (int)GetValue(DelayBetweenAttemptsProperty); }
            set { SetValue(DelayBetweenAttemptsProperty, value); }
        }
    }
}
