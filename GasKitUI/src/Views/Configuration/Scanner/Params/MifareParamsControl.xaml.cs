/*
 * Code-behind for MifareParamsControl.xaml, derived from the imported UserControl and declared for
 * MifareParamsViewModel; it only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.Scanner.Params
{
    /// <summary>
    /// Interaction logic for MifareParamsControl.xaml
    /// </summary>
    [ViewModelType(typeof(MifareParamsViewModel))]
    public partial class MifareParamsControl : UserControl
    {
        /// <summary>
        /// Coverage tools skip this constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public MifareParamsControl()
        {
            InitializeComponent();
        }
    }
}
