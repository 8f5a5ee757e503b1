/*
 * Code-behind for the sourcers template editor screen, derived from GkScreenControl and tagged
 * with ViewModelType naming SourcersTemplateEditorViewModel; its only logic is the constructor,
 * which builds the XAML-defined content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using CoreCs;
using CoreCs.Containers;
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
using Catel.IoC;
using Catel.Windows;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GkLogView.Views
{
    /// <summary>
    ///     Interaction logic for SourcersTemplateEditorView.xaml
    /// </summary>
    [ViewModelType(typeof (SourcersTemplateEditorViewModel))]
    public partial class SourcersTemplateEditorView : GkScreenControl
    {
        public SourcersTemplateEditorView()
        {
            InitializeComponent();
        }
    }
}
