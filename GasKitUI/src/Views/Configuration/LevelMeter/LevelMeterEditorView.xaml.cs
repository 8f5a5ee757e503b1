/*
 * Code-behind for the view tagged with the LevelMeterEditorViewModel type, holding only a
 * constructor that loads its XAML markup through InitializeComponent.
 */
namespace GasKitUI.Views.Configuration.LevelMeter
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.LevelMeter;

    #endregion

    [ViewModelType(typeof(LevelMeterEditorViewModel))]
    public partial class LevelMeterEditorView
    {
        [ExcludeFromCodeCoverage]
        public LevelMeterEditorView()
        {
            InitializeComponent();
        }
    }
}
