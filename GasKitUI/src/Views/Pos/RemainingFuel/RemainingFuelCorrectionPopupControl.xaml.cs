/*
 * Popup content for correcting remaining fuel, tied to RemainingFuelCorrectionViewModel by the
 * ViewModelType attribute. When a focus refresh is requested, it moves keyboard focus to the first
 * focusable element inside the popup and only then updates the hints.
 */
using System.CodeDom.Compiler;
using System.Windows.Input;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
namespace GasKitUI.Views.Pos.RemainingFuel
{
    /// <summary>
    ///     Логика взаимодействия для RemainingFuelCorrectionPopupControl.xaml
    /// </summary>
    [ViewModelType(typeof(RemainingFuelCorrectionViewModel))]
    public partial class RemainingFuelCorrectionPopupControl : GkPopupContentControl
    {
        public RemainingFuelCorrectionPopupControl()
        {
            InitializeComponent();
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            // A TraversalRequest with First targets the first element in tab order within this
            // control. The name from GetNameForLog goes along to label the move.
            FocusHelper.MoveFocus(
                string.Format("{0}.MoveFocus", GetNameForLog()),
                this,
                new TraversalRequest(FocusNavigationDirection.First));

            UpdateHints();
        }
    }
}
