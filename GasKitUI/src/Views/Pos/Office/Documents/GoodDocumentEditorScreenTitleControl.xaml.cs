/*
 * Title bar for the goods document editor screen. It is a Catel UserControl with the base view
 * model and only loads its markup.
 */
using System.Windows;
using Catel.Windows.Controls;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Office.Documents
{
    [ViewModelType(typeof(LibCsMvvm.ViewModels.ViewModelBase))]
    public partial class GoodDocumentEditorScreenTitleControl : UserControl
    {
        public GoodDocumentEditorScreenTitleControl()
        {
            InitializeComponent();
        }
    }
}
