/*
 * Popup content control whose focus handling on opening and whose closing behaviour are switched
 * by two bool dependency properties, both off by default. Focus updates reach the base class only
 * when NeedFocusOnOpened is true. When CloseOnConfirm is true, releasing the left mouse button
 * anywhere inside the control closes it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using LibCsBaseControls;
using LibCsMvvm.ViewModels;

namespace LibCsControls
{
    [ViewModelType(typeof(PopupContentViewModelBase))]
    public class GenericGkPopupContentControl : LibCsBaseControls.Common.GkPopupContentControl
    {
        public static readonly DependencyProperty NeedFocusOnOpenedProperty = DependencyProperty.Register(
            "NeedFocusOnOpened", typeof (bool), typeof (GenericGkPopupContentControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CloseOnConfirmProperty = DependencyProperty.Register(
            "CloseOnConfirm", typeof (bool), typeof (GenericGkPopupContentControl), new PropertyMetadata(false));

        public GenericGkPopupContentControl()
        {
            Tag = "Menu";
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Subscribed after base initialization; as a preview event it reaches this control
            // before its descendants handle the release.
            PreviewMouseLeftButtonUp += OnPreviewMouseLeftButtonUp;
        }

        public bool NeedFocusOnOpened
        {
            get { return (bool) GetValue(NeedFocusOnOpenedProperty); }
            set { SetValue(NeedFocusOnOpenedProperty, value); }
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            // With the default of false, the base focus update is skipped entirely.
            if (!NeedFocusOnOpened) return;
            base.OnUpdateFocus(Args);
        }

        public bool CloseOnConfirm
        {
            get { return (bool) GetValue(CloseOnConfirmProperty); }
            set { SetValue(CloseOnConfirmProperty, value); }
        }

        private void OnPreviewMouseLeftButtonUp(object Sender, MouseButtonEventArgs ButtonEventArgs)
        {
            // Any left-button release inside the control counts, whatever element it lands on.
            if (CloseOnConfirm) Close();
        }
    }
}
