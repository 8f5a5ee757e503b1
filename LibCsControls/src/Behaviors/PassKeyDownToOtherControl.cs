/*
 * Forwards chosen key presses from the element it is attached to onto a separate Target element,
 * so a list can page or scroll while focus stays in another control such as a text box. It watches
 * the associated element's PreviewKeyDown. When CanPassEventToTarget accepts the key, it raises a
 * new KeyDown with the same key on Target, keeps focus on the associated element, and calls
 * OnKeyDownPassed so subclasses can act on the target. Target, Keys and KeysWithCtrl are
 * dependency properties, so XAML can set or bind them; a null key list matches nothing.
 */
namespace LibCsControls.Behaviors
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interactivity;

    public class PassKeyDownToOtherControl : Behavior<FrameworkElement>
    {
        public FrameworkElement Target
        {
            get
            {
                return (FrameworkElement) GetValue(TargetProperty);
            }
            set
            {
                SetValue(TargetProperty, value);
            }
        }

        /// <summary>
        /// Keys forwarded whatever modifiers are held, for example PageDown alone or with Shift.
        /// </summary>
        public Key[] Keys
        {
            get
            {
                return (Key[]) GetValue(KeysProperty);
            }
            set
            {
                SetValue(KeysProperty, value);
            }
        }

        /// <summary>
        /// Keys forwarded only while Control is among the held modifiers.
        /// </summary>
        public Key[] KeysWithCtrl
        {
            get
            {
                return (Key[]) GetValue(KeysWithCtrlProperty);
            }
            set
            {
                SetValue(KeysWithCtrlProperty, value);
            }
        }

        public static readonly DependencyProperty
        TargetProperty = DependencyProperty.Register("Target",
            typeof(FrameworkElement), typeof(PassKeyDownToOtherControl),
            new PropertyMetadata(null));

        public static readonly DependencyProperty
        KeysProperty = DependencyProperty.Register("Keys",
            typeof(Key[]), typeof(PassKeyDownToOtherControl),
            new PropertyMetadata(null));

        public static readonly DependencyProperty
        KeysWithCtrlProperty = DependencyProperty.Register("KeysWithCtrl",
            typeof(Key[]), typeof(PassKeyDownToOtherControl),
            new PropertyMetadata(null));

        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject == null)
            {
                return;
            }

            AssociatedObject.PreviewKeyDown += TargetOnPreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            if (AssociatedObject != null)
            {
                AssociatedObject.PreviewKeyDown -= TargetOnPreviewKeyDown;
            }
        }

        /// <summary>
        /// The original event is not marked handled, so the associated element still processes the
        /// key after the copy has been raised on Target. Target must be set whenever a listed key
        /// can arrive, because it is used here without a null check.
        /// </summary>
        private void TargetOnPreviewKeyDown(object Sender, KeyEventArgs KeyEventArgs)
        {
            if (!CanPassEventToTarget(KeyEventArgs))
            {
                return;
            }

            // Note that we can only raise routed events that comply with the specified RoutedEvent fields. I.e. KeyDownEvent
            // MORE on this http://stackoverflow.com/questions/26228447/is-event-not-be-registered-with-the-routed-event-error

            Target.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(Target), 0, KeyEventArgs.Key)
            {
                RoutedEvent = Keyboard.KeyDownEvent
            });

            // Focus returns to the associated element if it lost it, so later key presses keep
            // arriving at this handler.
            if (!AssociatedObject.IsFocused)
            {
                AssociatedObject.Focus();
            }

            OnKeyDownPassed(KeyEventArgs);
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads (Ctrl held and key in KeysWithCtrl) or
        /// (key in Keys). Example with Keys = {PageDown} and KeysWithCtrl = {Home}: Ctrl+Home
        /// passes, Home alone does not, and PageDown passes with or without Ctrl. Ctrl+Shift also
        /// counts as Ctrl held, since only the Control bit is tested.
        /// </summary>
        protected bool CanPassEventToTarget(KeyEventArgs KeyEventArgs)
        {
            bool
                hasControl = (KeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;

            return hasControl && KeysWithCtrl != null && KeysWithCtrl.Contains(KeyEventArgs.Key) || Keys != null && Keys.Contains(KeyEventArgs.Key);
        }

        /// <summary>
        /// Runs after the key has been raised on Target and focus restored; empty by default.
        /// </summary>
        protected virtual void OnKeyDownPassed(KeyEventArgs KeyEventArgs)
        {
        }
    }
}
