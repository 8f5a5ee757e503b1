/*
 * Code-behind for the advanced XAML view of a program start event, tagged with
 * ProgramStartEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedProgramStartEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ProgramStartEventInfoViewModel))]
    public partial class AdvancedProgramStartEventInfoView
    {
        /// <summary>
        /// Left out of coverage because the constructor only loads the XAML.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public AdvancedProgramStartEventInfoView()
        {
            InitializeComponent();
        }
    }
}
