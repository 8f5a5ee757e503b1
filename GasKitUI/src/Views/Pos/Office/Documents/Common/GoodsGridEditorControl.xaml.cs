/*
 * Gives a combo box in a goods grid cell a click guard. When the drop-down opens, a flag is set,
 * and the next mouse-up on the combo box is marked handled and then cleared, so that release never
 * reaches the list. Any new mouse-down clears the flag first, so only the release that ends the
 * opening click is swallowed.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
    [ViewModelType(typeof(LibCsMvvm.ViewModels.ViewModelBase))]
    public partial class GoodsGridEditorControl : GkUiElement
    {
        public GoodsGridEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A sender that is not a ComboBox leaves the flag set for a later event.
        /// </summary>
        private void ComboBox_OnPreviewMouseUp(object Sender, MouseButtonEventArgs E)
        {
            var ComboBox= Sender as ComboBox;
            if(ComboBox == null)
                return;
            if(m_IsHandleNextMouseUp)
            {
                E.Handled = true;
                m_IsHandleNextMouseUp = false;
            }
        }

        private void ComboBox_OnDropDownOpened(object Sender, System.EventArgs E)
        {
            m_IsHandleNextMouseUp = true;
        }

        private void ComboBox_OnPreviewMouseDown(object Sender, MouseButtonEventArgs E)
        {
            m_IsHandleNextMouseUp = false;
        }

        /// <summary>
        /// Set by a drop-down opening and cleared by a mouse-down or by the swallowed mouse-up.
        /// </summary>
        private bool m_IsHandleNextMouseUp;
    }
}
