/*
 * Code-behind for the editor in PayModeDiscountEditorControl.xaml, built on GkUiElement rather
 * than a user control and tied to PayModeDiscountEditorViewModel by the attribute.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.PayMode.PayModeDiscount;

namespace GasKitUI.Views.Configuration.PayMode.PayModeDiscount
{
    /// <summary>
    /// Interaction logic for PayModeDiscountEditorControl.xaml
    /// </summary>
    [ViewModelType(typeof(PayModeDiscountEditorViewModel))]
    public partial class PayModeDiscountEditorControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public PayModeDiscountEditorControl()
        {
            // Loads the compiled XAML and must come first, so the markup's elements exist before
            // anything uses them.
            InitializeComponent();
        }
    }
}
