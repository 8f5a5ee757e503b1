/*
 * Code-behind for a WPF view tied by attribute to TsTerminalEditorViewModel, with no logic of its
 * own.
 */
namespace GasKitUI.Views.Configuration.TsTerminal
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.ViewModels.Configuration.TsTerminal;

    using LibCsBaseControls;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(TsTerminalEditorViewModel))]
    public partial class TsTerminalEditorView
    {
        public TsTerminalEditorView()
        {
            // Builds the view's element tree from its paired XAML markup.
            this.InitializeComponent();
        }
    }
}
