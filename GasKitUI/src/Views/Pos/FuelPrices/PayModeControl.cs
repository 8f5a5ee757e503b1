/*
 * Code-behind for a control that displays a payment mode. The ViewModelType attribute ties it to
 * PayModeReadOnlyViewModel, and the class adds no behaviour beyond loading its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix;
using ObraLix.Models;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Pos.FuelPrices;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls.ValidateableControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Pos.FuelPrices
{
    /// <summary>
    /// Контрол, отображающий способ оплаты.
    /// </summary>
    [ViewModelType(typeof(PayModeReadOnlyViewModel))]
    public partial class PayModeControl
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PayModeControl()
        {
            // Builds the control's content from its XAML part.
            this.InitializeComponent();
        }

    }
}
