/*
 * Code-behind for the activation screen view, tagged with ActivationScreenViewModel; its
 * constructor only loads the XAML.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Sys.Activation
{
    [ViewModelType(typeof(ActivationScreenViewModel))]
    public partial class ActivationScreenView
    {
        #region Constructors

        /// <summary> Конструктор.</summary>
        [ExcludeFromCodeCoverage]
        public ActivationScreenView()
        {
            // Builds the markup's declared elements.
            InitializeComponent();
        }
        #endregion
    }
}
