/*
 * Popup content control tied by attribute to the combo box popup view model type, with no added
 * behavior.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;

namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxPopUp
{
    [ViewModelType(typeof(GkComboBoxPopUpViewModel))]
    public class GkComboBoxPopup : GkPopupContentControl
    {
    }
}
