/*
 * Wraps a named inner text element as a focusable search field and exposes, as bindable dependency
 * properties, a value editor for the search text and two commands for searching forward and
 * backward. Focus can be requested in three ways: the control itself receiving focus, a direct
 * SetFocus call, or IsSearchBoxFocused being set to true. Each ends in SetFocus, which moves focus
 * inside and selects the whole text so typing replaces the previous query.
 */
namespace LibCsControls {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using CoreCs.Values.common.ValueEditor;

    using LibCsControls.ValidateableControls.ValueEditor;

    using LibCsBaseControls.Common;

    public partial class SearchBox : UserControl, IFocusable {

        /// <summary>
        /// Has no change callback; its coerce callback does the work, focusing the inner element
        /// whenever a true value is coerced, and never alters the value itself.
        /// </summary>
        public static readonly DependencyProperty IsSearchBoxFocusedProperty =
            DependencyProperty.Register(

                "IsSearchBoxFocused",
                typeof(Boolean),
                typeof(SearchBox),

                new PropertyMetadata(false, null, CoerseIsTextFocused));

        public static readonly DependencyProperty SearchTextProperty =
            DependencyProperty.Register(

                "SearchText",
                typeof(IValueEditor),
                typeof(SearchBox),

                new PropertyMetadata(null));

        public static readonly DependencyProperty SearchForwardProperty =
            DependencyProperty.Register(

                "SearchForward",
                typeof(ICommand),
                typeof(SearchBox),

                new PropertyMetadata(null)
                );

        public static readonly DependencyProperty SearchBackwardProperty =
            DependencyProperty.Register(

                "SearchBackward",
                typeof(ICommand),
                typeof(SearchBox),

                new PropertyMetadata(null)
                );

        public SearchBox() {
            InitializeComponent();
        }

        public Boolean IsSearchBoxFocused {
            get { return (bool)GetValue(IsSearchBoxFocusedProperty); }
            set { SetValue(IsSearchBoxFocusedProperty, value); }
        }

        public IValueEditor SearchText {
            get { return (IValueEditor)GetValue(SearchTextProperty); }
            set { SetValue(SearchTextProperty, value); }
        }

        public ICommand SearchForward {
            get { return (ICommand)GetValue(SearchForwardProperty); }
            set { SetValue(SearchForwardProperty, value); }
        }

        public ICommand SearchBackward {
            get { return (ICommand)GetValue(SearchBackwardProperty); }
            set { SetValue(SearchBackwardProperty, value); }
        }

        /// <summary>
        /// Redirects focus to the inner element; the event is marked handled only if that focus
        /// attempt succeeded.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs E) {
            E.Handled = SetFocus();
            base.OnGotFocus(E);
        }

        /// <summary>
        /// Returns the result of Focus() so callers can tell whether focus actually moved; the text
        /// is selected even when it did not.
        /// </summary>
        public Boolean SetFocus() {
            var FocusResult = searchBox.Focus();
            searchBox.SelectAll();
            return FocusResult;
        }

        private static Object CoerseIsTextFocused(DependencyObject O, Object BaseValue) {
            if ((BaseValue is Boolean) && (bool)BaseValue) {
                ((SearchBox)O).SetFocus();
            }
            return BaseValue;
        }
    }
}
