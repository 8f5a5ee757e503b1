/*
 * Code-behind for a login screen that keeps focus on the user field's inner TextBox and copies
 * each password change into the view model. When the view becomes visible, it focuses that TextBox
 * at once or waits for the TextBox's initialization event. It then refocuses the TextBox whenever
 * it turns enabled while the screen is active.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.ValidationNavigationService;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Views.Sys
{
    [ViewModelType(typeof(AuthenticationViewModel))]
    public partial class AuthenticationView : GkScreenControl, IComponentConnector
    {
        /// <summary>
        /// Remembers the TextBox that is currently subscribed, so its handler can be removed before
        /// a replacement is hooked.
        /// </summary>
        private TextBox m_UserTextBox;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public AuthenticationView()
        {
            InitializeComponent();
        }

        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus("User", User);
        }

        protected override void OnIsVisibleChanged()
        {
            if (IsVisible)
            {
                // The inner TextBox may not exist yet on first display, so focusing is deferred
                // until it is created.
                if (User.InnerTextBox == null)
                {
                    User.InnerTextBoxInitialized += UserOnInnerTextBoxInitialized;
                }
                else
                {
                    SubscribeAndFocusInnerTextBox();
                }
            }
            base.OnIsVisibleChanged();
        }

        private void SubscribeAndFocusInnerTextBox()
        {
            if (m_UserTextBox != null)
            {
                // Removing the handler first keeps exactly one IsEnabledChanged handler attached,
                // even after repeated visibility changes.
                m_UserTextBox.IsEnabledChanged -= UserTextBoxOnIsEnabledChanged;
            }
            m_UserTextBox = User.InnerTextBox;
            m_UserTextBox.IsEnabledChanged += UserTextBoxOnIsEnabledChanged;
            FocusHelper.FocusOnce("AuthenticationView.FocusInnerTextBox", m_UserTextBox);
        }

        private void UserOnInnerTextBoxInitialized(object Sender, EventArgs Args)
        {
            // The handler removes itself, so it runs once per subscription.
            User.InnerTextBoxInitialized -= UserOnInnerTextBoxInitialized;
            SubscribeAndFocusInnerTextBox();
        }

        private void Password_OnPasswordChanged(object Sender, RoutedEventArgs Args)
        {
            // For any other view model type the cast gives null, and the password is not copied.
            var viewModel = ViewModel as AuthenticationViewModel;
            if (viewModel != null)
            {
                viewModel.Password = Password.Password;
            }
        }

        private void UserTextBoxOnIsEnabledChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Refocuses only when the box turns enabled during an active screen; changes to
            // disabled are ignored.
            if (m_UserTextBox.IsEnabled && IsActive.Value)
            {
                FocusHelper.FocusOnce("AuthenticationView.InnerTextBoxIsEnabledChanged", m_UserTextBox);
            }
        }
    }
}
