/*
 * Code-behind for a configuration menu button. It exposes Text, Command and ConfiguratorInfo as
 * dependency properties so they can be bound and styled from XAML. While the pointer hovers over
 * it, it opens an error popup or a warning popup, and it closes both when the pointer leaves.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using ObraLix.Models.Configuration.Common;

namespace GasKitUI.Views.Configuration
{
    /// <summary>
    /// Логика взаимодействия для MenuButtonControl.xaml
    /// </summary>
    public partial class MenuButtonControl
    {
        /// <summary>
        /// The registered defaults are null for Command and ConfiguratorInfo and the empty string
        /// for Text. The CLR wrappers below only forward to GetValue and SetValue; keep them that
        /// way, because WPF bindings set values without calling the wrappers.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command",
                typeof(ICommand),
                typeof(MenuButtonControl),
                new UIPropertyMetadata(null));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                typeof(string),
                typeof(MenuButtonControl),
                new UIPropertyMetadata(""));

        public static readonly DependencyProperty ConfiguratorInfoProperty =
            DependencyProperty.Register("ConfiguratorInfo",
                typeof(IConfiguratorInfo),
                typeof(MenuButtonControl),
                new UIPropertyMetadata(null));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public IConfiguratorInfo ConfiguratorInfo
        {
            get { return (IConfiguratorInfo)GetValue(ConfiguratorInfoProperty); }
            set { SetValue(ConfiguratorInfoProperty, value); }
        }

        [ExcludeFromCodeCoverage]
        public MenuButtonControl()
        {
            InitializeComponent();
        }

        void onMouseEnter(object Sender, MouseEventArgs E)
        {
            // The error popup takes precedence: when both popups are enabled, only ErrorPopup
            // opens. The warning popup opens only when the error popup is disabled.
            if (ErrorPopup.IsEnabled)
            {
                ErrorPopup.IsOpen = true;
            }
            if (WarningPopup.IsEnabled && !ErrorPopup.IsEnabled)
            {
                WarningPopup.IsOpen = true;
            }
        }

        void onMouseLeave(object Sender, MouseEventArgs E)
        {
            // Both popups close without any checks, so whichever one the enter handler opened is
            // shut.
            ErrorPopup.IsOpen = false;
            WarningPopup.IsOpen = false;
        }
    }
}
