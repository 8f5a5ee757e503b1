/*
 * A text block whose content comes from its XAML, loaded by InitializeComponent in the
 * constructor.
 */
using System.Windows.Controls;

namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    public partial class NotSettedTextBlock : TextBlock
    {
        #region LifeCycle
        public NotSettedTextBlock()
        {
            InitializeComponent();
        }
        #endregion
    }
}
