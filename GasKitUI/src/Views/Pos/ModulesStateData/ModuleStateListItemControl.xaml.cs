/*
 * Code-behind for a list item view that the attribute ties to ModuleStateListItemViewModel. It
 * derives from the Catel UserControl and has no logic of its own, since the constructor only loads
 * the XAML markup.
 */
namespace GasKitUI.Views.Pos.ModulesStateData
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using Catel.IoC;
    using Catel.MVVM.Providers;
    using Catel.Windows.Controls;
    using ObraLix.ViewModels.Configuration.Module;
    using Infralution.Localization.Wpf;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsBaseControls.Helpers;
    using LibCsControls.Attached.Adorners;
    using LibCsControls.ValidateableControls;
    using LibCsControls.ValidateableControls.ValueEditor;
    /// <summary>
    /// Interaction logic for ModuleStateListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(ModuleStateListItemViewModel))]
    public partial class ModuleStateListItemControl : UserControl
    {
        #region Constructors
        /// <summary>
        /// The attribute keeps this constructor out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ModuleStateListItemControl()
        {
            // This builds the element tree declared in the matching XAML before the control is
            // used.
            this.InitializeComponent();
        }
        #endregion
    }
}
