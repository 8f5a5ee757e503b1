/*
 * Code-behind for the view in SolroZoCardsSpecificParamsView.xaml, tied to
 * SolroZoCardsSpecificParamsViewModel by the attribute; it holds no logic beyond loading its
 * markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
    /// <summary>
    /// Interaction logic for SolroZoCardsSpecificParamsView.xaml
    /// </summary>
    [ViewModelType(typeof (SolroZoCardsSpecificParamsViewModel))]
    public partial class SolroZoCardsSpecificParamsView : UserControl
    {
        /// <summary>
        /// Coverage tools skip this constructor, which contains only the markup load.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public SolroZoCardsSpecificParamsView()
        {
            InitializeComponent();
        }
    }
}
