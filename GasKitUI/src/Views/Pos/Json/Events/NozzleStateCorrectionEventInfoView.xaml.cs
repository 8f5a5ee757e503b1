/*
 * Partial class behind a XAML view whose ViewModelType attribute links it to
 * NozzleStateCorrectionEventInfoViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (NozzleStateCorrectionEventInfoViewModel))]
    public partial class NozzleStateCorrectionEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public NozzleStateCorrectionEventInfoView()
        {
            // Builds the visual tree declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
