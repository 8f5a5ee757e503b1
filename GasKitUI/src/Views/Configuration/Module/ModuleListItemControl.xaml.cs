/*
 * Code-behind of the module list item, a Catel UserControl tied to ModuleListItemViewModel by its
 * ViewModelType attribute; the constructor only loads its XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Module;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.Module
{
    /// <summary>
    ///   Anzeigeelement für eine Module
    /// </summary>
    [ViewModelType(typeof (ModuleListItemViewModel))]
    public partial class ModuleListItemControl : UserControl
    {
        #region Constructor

        /// <summary>
        ///   Konstruktor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ModuleListItemControl() : base()
        {
            // Display and bindings are defined in the XAML loaded here.
            InitializeComponent();
        }
        #endregion
    }
}
