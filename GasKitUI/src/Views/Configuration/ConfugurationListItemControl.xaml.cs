namespace GasKitUI.Views.Configuration
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    ///     Explicit view of the element of the list of computer configuration  
    /// </summary>
    public partial class ConfugurationListItemControl : UserControl
    {
        /// <summary>
        ///     .ctor
        /// </summary>
        public ConfugurationListItemControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        ///     Identified DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ErrorPopupIsOpenProperty =
            DependencyProperty.Register(name: "ErrorPopupIsOpen",
                propertyType: typeof(bool),
                ownerType: typeof(ConfugurationListItemControl),
                typeMetadata: new UIPropertyMetadata(null));

        /// <summary>
        ///     Identified DependencyProperty
        /// </summary>
        public static readonly DependencyProperty WarningPopupIsOpenProperty =
            DependencyProperty.Register(name: "WarningPopupIsOpen",
                propertyType: typeof(bool),
                ownerType: typeof(ConfugurationListItemControl),
                typeMetadata: new UIPropertyMetadata(null));

        /// <summary>
        ///     For error popup
        /// </summary>
        public bool ErrorPopupIsOpen
        {
            get
            {
                return (bool)GetValue(dp: ErrorPopupIsOpenProperty);
            }

            set
            {
                SetValue(dp: ErrorPopupIsOpenProperty, value: value);
            }
        }

        /// <summary>
        ///     For warning popup
        /// </summary>
        public bool WarningPopupIsOpen
        {
            get
            {
                return (bool)GetValue(dp: WarningPopupIsOpenProperty);
            }

            set
            {
                SetValue(dp: WarningPopupIsOpenProperty, value: value);
            }
        }

        /// <summary>
        ///     Open popup window with warning
        /// </summary>
        /// <param name="Sender">
        ///     The sender.
        /// </param>
        /// <param name="E">
        ///     The e.
        /// </param>
        private void openWarningPopup(object Sender, MouseEventArgs E)
        {
            this.WarningPopupIsOpen = true;
        }

        /// <summary>
        ///     Open popup window with error
        /// </summary>
        /// <param name="Sender">
        ///     The sender.
        /// </param>
        /// <param name="E">
        ///     The e.
        /// </param>
        private void openErrorPopup(object Sender, MouseEventArgs E)
        {
            this.ErrorPopupIsOpen = true;
        }

        /// <summary>
        ///     Close popup window with warning
        /// </summary>
        /// <param name="Sender">
        ///     The sender.
        /// </param>
        /// <param name="E">
        ///     The e.
        /// </param>
        private void closeWarningPopup(object Sender, MouseEventArgs E)
        {
            this.WarningPopupIsOpen = false;
        }

        /// <summary>
        ///     Close popup window with error
        /// </summary>
        /// <param name="Sender">
        ///     The sender.
        /// </param>
        /// <param name="E">
        ///     The e.
        /// </param>
        private void closeErrorPopup(object Sender, MouseEventArgs E)
        {
            this.ErrorPopupIsOpen = false;
        }
    }
}
