/*
 * Code-behind for one pump item in the legacy sales list. It is tied through ViewModelType to
 * LegacyPumpListItemViewModel, and its constructor only loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.LegacySales;
using Catel.Windows.Controls;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels;
using ObraLix.Models.Pos;

namespace GasKitUI.Views.Pos.LegacySales
{
    [ViewModelType(typeof(LegacyPumpListItemViewModel))]
    public partial class LegacyPumpControl : GkControl
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public LegacyPumpControl()
        {
            InitializeComponent();
        }
    }
}
